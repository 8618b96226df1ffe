/*
 * Pins down the behaviour the jobs rely on, either by seeding appConfig.ini with odd or broken
 * text and checking what the getters return, or by calling INIIO directly. Each case traces one
 * rule: defaults and fallbacks, the exact spellings flags need, short entries, which section and
 * key a name matches, and how writes place, replace and remove lines.
 */
using System.IO;
using System.Text;
using ini;
using Xunit;

namespace configIni.Tests
{
    /// <summary>
    /// The rules the jobs rest on: defaults, fallbacks, exact flags, where a read stops, and how
    /// INIIO finds, replaces, adds and removes entries.
    /// </summary>
    public class RuleTests : IniFolder
    {
        [Fact]
        public void MissingFileGivesDefaults()
        {
            app start = config.getapp();
            Assert.Equal("", start.Path);
            Assert.Equal("127.0.0.1", start.DefaultIP);
            Assert.False(start.AutoStart);
            Assert.True(start.DisplayData);
            amendatoryData amendatory = config.getAmendatoryConfigIni();
            Assert.Equal(1, amendatory.Leftwidthamendatory);
            Assert.Equal(1, amendatory.Frontamendatory);
            Assert.Equal(0, amendatory.Vehiclehclengthcompensation);
            Assert.Equal(0, amendatory.LeftSensorAngle);
            backgrounddata background = config.getbackgroudConfigIni();
            Assert.Equal(800, background.GcQgDistance);
            Assert.Equal(0, background.WIDTH);
            Assert.Equal("", config.getStationInfIni().StationName);
            // Reading alone never creates the file.
            Assert.False(File.Exists("appConfig.ini"));
        }

        [Fact]
        public void NonNumbersGiveTheFallback()
        {
            // Each bad value falls back to the same default a missing key gives.
            // vehiclewidthcompensation=2.5 also reads as 0, so decimals are refused in integer
            // keys.
            WriteIni("[background]\nwidth=wide\n挂车气管位置=far\n[补偿参数]\nleftwidthamendatory=x\nvehiclewidthcompensation=2.5\n" +
                     "[CAMERA]\nfrontPort=http\n[整备质量]\n稳定重量=heavy\n[扭力系数]\n左轴重=?\n");
            backgrounddata background = config.getbackgroudConfigIni();
            Assert.Equal(0, background.WIDTH);
            Assert.Equal(800, background.GcQgDistance);
            amendatoryData amendatory = config.getAmendatoryConfigIni();
            Assert.Equal(1, amendatory.Leftwidthamendatory);
            Assert.Equal(0, amendatory.Vehiclewidthcompensation);
            Assert.Equal(0, config.getCameraConfigIni().FrontPort);
            Assert.Equal(0, config.getZbzlConfigIni().StableWeight);
            Assert.Equal(0, config.getForceConfigIni().Leftzz);
        }

        [Fact]
        public void FlagsNeedAnExactYOrShiExceptTheCameras()
        {
            // Case counts, so autostart=y, 角度修正=y and length=y read false, and LED屏 wants 是, not
            // Y. frontIsUsed=y passes but backIsUsed=yes does not. The six tolerance entries are
            // complete, so the read reaches length and width.
            WriteIni("[app]\nautostart=y\ndisplayData=N\n[background]\n角度修正=y\n[LED]\nLED屏=Y\n[CAMERA]\nfrontIsUsed=y\nbackIsUsed=yes\n" +
                     "[判断标准]\nxz=1,Y;|;1,Y\nxcxz=1,Y;|;1,Y\nlbxz=1,Y;|;1,Y\nxclbxz=1,Y;|;1,Y\nzjxz=1,Y;|;1,Y\nxczjxz=1,Y;|;1,Y\nlength=y\nwidth=Y\n");
            app start = config.getapp();
            Assert.False(start.AutoStart);
            Assert.False(start.DisplayData);
            Assert.False(config.getbackgroudConfigIni().AngleXz);
            Assert.False(config.getLEDConfigIni().LED);
            cameraInfConfig camera = config.getCameraConfigIni();
            Assert.True(camera.FrontIsUsed);
            Assert.False(camera.BackIsUsed);
            judgeConfigData judge = config.getJudgeConfigIni();
            Assert.False(judge.Length);
            Assert.True(judge.Width);
        }

        [Fact]
        public void ChannelEntryWithoutCommaGivesZeroAndTheRestIsRead()
        {
            // 轴距光电=3 has no comma, so its flag is 0, and 轴重进光电 after it still gives 4 and 1.
            WriteIni("[通道设置]\n左轴重=1\n右轴重=2\n轴距光电=3\n轴重进光电=4,1\n");
            CHANELdata read = config.getChanelConfigIni();
            Assert.Equal(new[] { 1, 2, 3, 0, 4, 1 }, new[] { read.LEFTZZ, read.RIGHTZZ, read.Zjgd, read.Zjgdeffctive, read.Zzjgd, read.Zzjgdeffctive });
        }

        [Fact]
        public void JudgingEntriesReadOperatorAndFlagsAndGoOnPastAShortEntry()
        {
            // xz=50,N;&;1.5,Y traces to absolute 50 disabled and relative 1.5 enabled, joined by
            // &, hence IsAbsAndRelative is true. lbxz=70 lacks a second part and gives a relative
            // value of 0, yet the entries after it are still read.
            WriteIni("[判断标准]\nxz=50,N;&;1.5,Y\nxcxz=60,Y;|;2.5,N\nlbxz=70\nxclbxz=1,Y;|;1,Y\nzjxz=1,Y;|;1,Y\nxczjxz=1,Y;|;1,Y\nlength=Y\n重中型整备质量=500,3\n");
            judgeConfigData read = config.getJudgeConfigIni();
            Assert.Equal(50, read.AbsErrorValue);
            Assert.False(read.AbsErrorEnable);
            Assert.True(read.RelativeErrorEnable);
            Assert.True(read.IsAbsAndRelative);
            Assert.True(read.xcAbsErrorEnable);
            Assert.False(read.xcRelativeErrorEnable);
            Assert.False(read.xcIsAbsAndRelative);
            Assert.Equal(70, read.lbAbsErrorValue);
            Assert.Equal(0, read.lbRelativeErrorValue);
            Assert.True(read.Length);
            Assert.Equal(500, read.ZzxzzabsError);

            // Here the short entry is a mass pair: 500 with no relative value gives 0, and the
            // 轻微型整备质量 entry after it still yields 100.
            WriteIni("[判断标准]\nxz=1,Y;|;1,Y\nxcxz=1,Y;|;1,Y\nlbxz=1,Y;|;1,Y\nxclbxz=1,Y;|;1,Y\nzjxz=1,Y;|;1,Y\nxczjxz=1,Y;|;1,Y\nlength=Y\n" +
                     "重中型整备质量=500\n轻微型整备质量=100,5\n");
            read = config.getJudgeConfigIni();
            Assert.True(read.Length);
            Assert.Equal(500, read.ZzxzzabsError);
            Assert.Equal(0, read.ZzxzzrelError);
            Assert.Equal(100, read.QwxzzabsError);
        }

        [Fact]
        public void NamesMatchIgnoringCaseAndSpacesInTheFirstSection()
        {
            // Only the first matching section counts, and names match regardless of case and
            // surrounding spaces. [other] is skipped, the first DefaultIP beats the later
            // duplicate, and the path in the second [app] is never seen.
            WriteIni("[other]\ndefaultip=wrong\n [APP] \n  DefaultIP  =  first.local  \ndefaultip=second\n[app]\npath=later\n");
            app read = config.getapp();
            Assert.Equal("first.local", read.DefaultIP);
            Assert.Equal("", read.Path);
        }

        [Fact]
        public void WriteReplacesInPlaceAndAddsAtTheEndOfTheSection()
        {
            // The write keeps the comment and the key's own spelling PATH. New keys go straight
            // after the section's last entry, ahead of the blank line, and a missing section is
            // appended at the end.
            WriteIni("; station\n[app]\nPATH=old\n\n[sqldata]\nname=n\n");
            config.writeApp(new app { Path = "new", DefaultIP = "host.local" });
            config.saveStationInfIni(new stationInf { StationName = "北站" });
            // Flags left at their object defaults are written as N, and line endings are
            // normalised before the comparison.
            Assert.Equal("; station\n[app]\nPATH=new\ndefaultip=host.local\nautostart=N\ndisplayData=N\n\n[sqldata]\nname=n\n[stationInf]\nstationName=北站\n",
                ReadIni().Replace("\r\n", "\n"));
            // 0xEF would begin a UTF-8 byte order mark, so this shows none is written.
            Assert.NotEqual(0xEF, File.ReadAllBytes("appConfig.ini")[0]);
        }

        [Fact]
        public void NullValueRemovesTheKey()
        {
            config.savesqldata(new sqldata { SERVERIP = "db.local", NAME = "station", USER = "sa", PASSWORD = "secret" });
            // The second save has no password, and that null removes the key instead of writing an
            // empty value.
            config.savesqldata(new sqldata { SERVERIP = "db.local", NAME = "station", USER = "sa" });
            Assert.DoesNotContain("password", ReadIni());
            Assert.Equal("", config.getsqldata().PASSWORD);
        }

        [Fact]
        public void ValueIsCutToSizeLessOne()
        {
            WriteIni("[app]\npath=" + new string('p', 3000) + "\n");
            // getapp returns at most 2047 characters of a longer value.
            Assert.Equal(2047, config.getapp().Path.Length);
            StringBuilder text = new StringBuilder("old");
            // With a size of 3 only two characters fit. The old builder text is replaced, and the
            // return value counts the characters copied.
            Assert.Equal(2, INIIO.GetPrivateProfileString("app", "path", "", text, 3, ".\\appConfig.ini"));
            Assert.Equal("pp", text.ToString());
        }

        [Fact]
        public void WriteThatCannotBeDoneReturnsZero()
        {
            // A path whose folder does not exist makes the write return 0 instead of throwing.
            Assert.Equal(0, INIIO.WritePrivateProfileString("app", "path", "x", ".\\missing\\appConfig.ini"));
        }
    }
}
