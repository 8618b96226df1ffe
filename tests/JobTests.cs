/*
 * Exercises configDataIni the way its caller does, one test per job. Either a save method writes a
 * record and the matching getter reads it back, or WriteIni from the shared IniFolder base seeds
 * raw text and the getter is checked against it. Values are chosen to differ from the defaults a
 * missing key yields and from each other, so a key that is never written, or is written under the
 * wrong name, makes an assertion fail.
 */
using Xunit;

namespace configIni.Tests
{
    /// <summary>
    /// One test for each job in JOBS.md, through configDataIni as its caller uses it.
    /// </summary>
    public class JobTests : IniFolder
    {
        [Fact]
        public void StartUpOptionsRoundTrip()
        {
            // AutoStart true and DisplayData false are the reverse of what missing keys read as,
            // so these asserts pass only if writeApp really wrote both flags.
            config.writeApp(new app { Path = "D:\\station", DefaultIP = "10.1.1.5", AutoStart = true, DisplayData = false });
            app read = config.getapp();
            Assert.Equal("D:\\station", read.Path);
            Assert.Equal("10.1.1.5", read.DefaultIP);
            Assert.True(read.AutoStart);
            Assert.False(read.DisplayData);
        }

        [Fact]
        public void DatabaseLoginRoundTrip()
        {
            // savesqldata reports success as a bool. PASSWORD is set because a null field removes
            // its key rather than being written.
            Assert.True(config.savesqldata(new sqldata { SERVERIP = "db.local", NAME = "station", USER = "sa", PASSWORD = "secret" }));
            sqldata read = config.getsqldata();
            Assert.Equal(new[] { "db.local", "station", "sa", "secret" }, new[] { read.SERVERIP, read.NAME, read.USER, read.PASSWORD });
        }

        [Fact]
        public void BackgroundOptionsRoundTripAndMeasureModeComesFromMeasure()
        {
            // The seed holds keys that writeBackgroundConfig does not set: measuremode under
            // [measure], and startlength and 挂车气管位置 under [background].
            WriteIni("[measure]\nmeasuremode=2\n[background]\nstartlength=1200\n挂车气管位置=650\n");
            config.writeBackgroundConfig(new backgrounddata { LASERMODE = "1", LEFTLASERSENSOR = "L", RIGHTLASERSENSOR = "R", FRONTLASERSENSOR = "F", WIDTH = 3000, STARTDISTANCE = 500 });
            backgrounddata read = config.getbackgroudConfigIni();
            // MEASUREMODE "2" shows the getter takes that field from [measure] rather than from
            // [background].
            Assert.Equal(new[] { "1", "L", "R", "F", "2" }, new[] { read.LASERMODE, read.LEFTLASERSENSOR, read.RIGHTLASERSENSOR, read.FRONTLASERSENSOR, read.MEASUREMODE });
            // STARTLENGTH 1200 and GcQgDistance 650 were never on the saved object, so they come
            // back only if the write kept the seeded keys it does not own.
            Assert.Equal(new[] { 3000, 500, 1200, 650 }, new[] { read.WIDTH, read.STARTDISTANCE, read.STARTLENGTH, read.GcQgDistance });
        }

        [Fact]
        public void DeviceAddressesRoundTrip()
        {
            // Ports are held as strings in IPdata, unlike the int ports of cameraInfConfig.
            IPdata saved = new IPdata
            {
                LEFTLASERSENSORIP = "l.local", RIGHTLASERSENSORIP = "r.local", FRONTLASERSENSORIP = "f.local",
                Leftlaserport = "2111", Rightlaserport = "2112", Frontlaserport = "2113",
                LEDIP = "led.local", LEDPORT = "5005", CAMERAIP = "cam.local", CAMERAPORT = "8000"
            };
            config.writeIPConfig(saved);
            IPdata read = config.getIPConfigIni();
            // Comparing the ten fields as two arrays makes a key written under one name and read
            // under another show up as a single mismatched slot.
            Assert.Equal(
                new[] { saved.LEFTLASERSENSORIP, saved.RIGHTLASERSENSORIP, saved.FRONTLASERSENSORIP, saved.Leftlaserport, saved.Rightlaserport, saved.Frontlaserport, saved.LEDIP, saved.LEDPORT, saved.CAMERAIP, saved.CAMERAPORT },
                new[] { read.LEFTLASERSENSORIP, read.RIGHTLASERSENSORIP, read.FRONTLASERSENSORIP, read.Leftlaserport, read.Rightlaserport, read.Frontlaserport, read.LEDIP, read.LEDPORT, read.CAMERAIP, read.CAMERAPORT });
        }

        [Fact]
        public void LedSettingsAreRead()
        {
            // This flag is set with 是; an exact Y here reads as false.
            WriteIni("[LED]\nLED屏=是\nLED通讯=串口\nLED串口=COM1\nLED配置字=9600,N,8,1\nLEDIP=led.local\nLEDport=5005\n");
            leddata read = config.getLEDConfigIni();
            Assert.True(read.LED);
            Assert.Equal(new[] { "串口", "COM1", "9600,N,8,1", "led.local", "5005" }, new[] { read.LEDTYPE, read.LEDCOM, read.LEDSTRING, read.LEDIP, read.LEDPORT });
        }

        [Fact]
        public void CorrectionsRoundTripAllFourteenKeys()
        {
            // Every value differs from the defaults (1 for the factors, 0 for the rest) and from
            // its neighbours. The -6 checks that a negative integer survives the round trip.
            config.writeAmendatoryConfig(new amendatoryData
            {
                Leftwidthamendatory = 1.01, Leftheightamendatory = 1.02, Rightwidthamendatory = 1.03, Rightheightamendatory = 1.04, Frontamendatory = 1.05,
                Vehiclewidthcompensation = 1, Vehicleheightcompensation = 2, Vehiclelengthcompensation = 3, Vehiclelbheightcompensation = 4,
                Vehicleqylengthcompensation = 5, Vehiclehclengthcompensation = -6, LeftSensorAngle = 0.5, RightSensorAngle = 1.5, FrontSensorAngle = 2.5
            });
            amendatoryData read = config.getAmendatoryConfigIni();
            // The double array is compared exactly, so the text written for 1.01 and the others
            // must parse back to the very same double.
            Assert.Equal(new[] { 1.01, 1.02, 1.03, 1.04, 1.05, 0.5, 1.5, 2.5 },
                new[] { read.Leftwidthamendatory, read.Leftheightamendatory, read.Rightwidthamendatory, read.Rightheightamendatory, read.Frontamendatory, read.LeftSensorAngle, read.RightSensorAngle, read.FrontSensorAngle });
            // A decimal in these keys reads back as 0, so they are written and checked as whole
            // numbers only.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, -6 },
                new[] { read.Vehiclewidthcompensation, read.Vehicleheightcompensation, read.Vehiclelengthcompensation, read.Vehiclelbheightcompensation, read.Vehicleqylengthcompensation, read.Vehiclehclengthcompensation });
        }

        [Fact]
        public void CamerasAreRead()
        {
            // Camera flags are plain Y and N here, and the ports are parsed into ints.
            WriteIni("[CAMERA]\nfrontCameraIP=front.local\nfrontPort=8000\nfrontLoginName=admin\nfrontLoginPassword=p1\nfrontIsUsed=Y\n" +
                     "backCameraIP=back.local\nbackPort=8001\nbackLoginName=guest\nbackLoginPassword=p2\nbackIsUsed=N\n");
            cameraInfConfig read = config.getCameraConfigIni();
            Assert.Equal(new[] { "front.local", "admin", "p1", "back.local", "guest", "p2" },
                new[] { read.FrontCameraIP, read.FrontLoginName, read.FrontLoginPassword, read.BackCameraIP, read.BackLoginName, read.BackLoginPassword });
            Assert.Equal(8000, read.FrontPort);
            Assert.Equal(8001, read.BackPort);
            Assert.True(read.FrontIsUsed);
            Assert.False(read.BackIsUsed);
        }

        [Fact]
        public void McuSettingsAreRead()
        {
            // Both sections use the key 串口 and the FPGA section comes first, so COM2 proves the
            // getter looks only inside the MCU section.
            WriteIni("[FPGA配置信息]\n串口=COM3\n[MCU配置信息]\n串口=COM2\n配置字=9600,N,8,1\n");
            MCUdata read = config.getMCUConfigIni();
            Assert.Equal("COM2", read.LEDCOM);
            Assert.Equal("9600,N,8,1", read.LEDSTRING);
        }

        [Fact]
        public void FpgaSettingsAreRead()
        {
            // This mirrors the MCU test: the MCU section comes first, so COM3 must come from the
            // FPGA section.
            WriteIni("[MCU配置信息]\n串口=COM2\n[FPGA配置信息]\n串口=COM3\n配置字=115200,N,8,1\n");
            FPGAdata read = config.getFPGAConfigIni();
            Assert.Equal("COM3", read.LEDCOM);
            Assert.Equal("115200,N,8,1", read.LEDSTRING);
        }

        [Fact]
        public void PrinterIsRead()
        {
            // The printer name keeps its inner space, and IsAutoPrint comes back as the raw string
            // Y, not as a bool.
            WriteIni("[打印设备]\nprinterName=Office printer\nisAutoPrint=Y\n");
            printerConfig read = config.getPrinterConfigIni();
            Assert.Equal("Office printer", read.PrinterName);
            Assert.Equal("Y", read.IsAutoPrint);
        }

        [Fact]
        public void StationDetailsRoundTrip()
        {
            // The name and plate prefix contain non-ASCII characters, so this also checks that
            // saving and reading keep that text intact.
            stationInf saved = new stationInf { StationName = "北站", PlatePrefix = "京A", StationAdd = "1 Road", StationTel = "010-1", EquipName = "Outline", EquipNumber = "0001", EquipManu = "Maker" };
            config.saveStationInfIni(saved);
            stationInf read = config.getStationInfIni();
            Assert.Equal(new[] { saved.StationName, saved.PlatePrefix, saved.StationAdd, saved.StationTel, saved.EquipName, saved.EquipNumber, saved.EquipManu },
                new[] { read.StationName, read.PlatePrefix, read.StationAdd, read.StationTel, read.EquipName, read.EquipNumber, read.EquipManu });
        }

        [Fact]
        public void ChannelSettingsRoundTrip()
        {
            // Each channel pairs a number with an effectiveness flag. The flags alternate 1 and 0,
            // so a flag moved to another channel breaks the comparison.
            config.saveChanelConfigIni(new CHANELdata
            {
                LEFTZZ = 1, RIGHTZZ = 2, Zjgd = 3, Zjgdeffctive = 1, Zzjgd = 4, Zzjgdeffctive = 0,
                Zzdwgd = 5, Zzdwgdeffctive = 1, Zzcgd = 6, Zzcgdeffctive = 0, Zztestgd = 7, Zztestgdeffctive = 1
            });
            CHANELdata read = config.getChanelConfigIni();
            Assert.Equal(new[] { 1, 2, 3, 1, 4, 0, 5, 1, 6, 0, 7, 1 },
                new[] { read.LEFTZZ, read.RIGHTZZ, read.Zjgd, read.Zjgdeffctive, read.Zzjgd, read.Zzjgdeffctive, read.Zzdwgd, read.Zzdwgdeffctive, read.Zzcgd, read.Zzcgdeffctive, read.Zztestgd, read.Zztestgdeffctive });
        }

        [Fact]
        public void TorqueFactorsAndFilterPointsAreRead()
        {
            // FilterPoints comes from the separate [数据处理] section. 1.25 and 0.75 are exact in
            // binary, so the double asserts can compare them exactly.
            WriteIni("[扭力系数]\n左轴重=1.25\n右轴重=0.75\n左轴重零点=12\n右轴重零点=-3\n[数据处理]\n过滤点数=5\n");
            forcexs read = config.getForceConfigIni();
            Assert.Equal(1.25, read.Leftzz);
            Assert.Equal(0.75, read.Rightzz);
            // The zero points are integers and may be negative, as -3 shows.
            Assert.Equal(new[] { 12, -3, 5 }, new[] { read.Leftzzzero, read.Rightzzzero, read.FilterPoints });
        }

        [Fact]
        public void CurbMassOptionsRoundTrip()
        {
            // Like savesqldata, this save returns a bool that must be true.
            Assert.True(config.saveZbzlConfigData(new zbzlConfigData { TestMethod = 1, StableWeight = 50, StatbleTime = 3 }));
            zbzlConfigData read = config.getZbzlConfigIni();
            Assert.Equal(new[] { 1, 50, 3 }, new[] { read.TestMethod, read.StableWeight, read.StatbleTime });
        }

        [Fact]
        public void JudgingTolerancesRoundTrip()
        {
            // The enable flags and the combining operator are left unset, so the last two asserts
            // pin down what the save writes for them by default.
            config.saveJudgeConfigData(new judgeConfigData
            {
                AbsErrorValue = 50, RelativeErrorValue = 1.5, xcAbsErrorValue = 51, xcRelativeErrorValue = 2.5,
                lbAbsErrorValue = 52, lbRelativeErrorValue = 3.5, xclbAbsErrorValue = 53, xclbRelativeErrorValue = 4.5,
                zjAbsErrorValue = 54, zjRelativeErrorValue = 5.5, xczjAbsErrorValue = 55, xczjRelativeErrorValue = 6.5,
                ZzxzzabsError = 500, ZzxzzrelError = 3, QwxzzabsError = 100, QwxzzrelError = 5, DszzabsError = 80, DszzrelError = 4
            });
            judgeConfigData read = config.getJudgeConfigIni();
            // Each tolerance entry holds an absolute and a relative value on one line. All nine
            // absolute values differ, so a pair saved under the wrong key shows up.
            Assert.Equal(new[] { 50, 51, 52, 53, 54, 55, 500, 100, 80 },
                new[] { read.AbsErrorValue, read.xcAbsErrorValue, read.lbAbsErrorValue, read.xclbAbsErrorValue, read.zjAbsErrorValue, read.xczjAbsErrorValue, read.ZzxzzabsError, read.QwxzzabsError, read.DszzabsError });
            Assert.Equal(new[] { 1.5, 2.5, 3.5, 4.5, 5.5, 6.5, 3, 5, 4 },
                new[] { read.RelativeErrorValue, read.xcRelativeErrorValue, read.lbRelativeErrorValue, read.xclbRelativeErrorValue, read.zjRelativeErrorValue, read.xczjRelativeErrorValue, read.ZzxzzrelError, read.QwxzzrelError, read.DszzrelError });
            // Both enables read true and IsAbsAndRelative reads false; only an & between the two
            // parts of an entry makes it true.
            Assert.True(read.AbsErrorEnable && read.RelativeErrorEnable && read.xczjAbsErrorEnable && read.xczjRelativeErrorEnable);
            Assert.False(read.IsAbsAndRelative || read.xczjIsAbsAndRelative);
        }

        [Fact]
        public void JudgedItemsRoundTrip()
        {
            // A fresh file: the items are read though no tolerance entry is there.
            config.saveJudgeItemData(new judgeConfigData
            {
                Length = true, Width = false, Height = true, Lbheight = false, Hxlength = true, Hxwidth = false, Hxheight = true, Zj = false, Zz = true, Detailreport = false,
                xcLength = false, xcWidth = true, xcHeight = false, xcLbheight = true, xcHxlength = false, xcHxwidth = true, xcHxheight = false, xcZj = true, xcZz = false, Xcdetailreport = true
            });
            // The item flags run in opposite patterns in the two groups, so an item saved to its
            // xc twin, or the other way round, fails one of the asserts below.
            judgeConfigData read = config.getJudgeConfigIni();
            Assert.Equal(new[] { true, false, true, false, true, false, true, false, true, false },
                new[] { read.Length, read.Width, read.Height, read.Lbheight, read.Hxlength, read.Hxwidth, read.Hxheight, read.Zj, read.Zz, read.Detailreport });
            Assert.Equal(new[] { false, true, false, true, false, true, false, true, false, true },
                new[] { read.xcLength, read.xcWidth, read.xcHeight, read.xcLbheight, read.xcHxlength, read.xcHxwidth, read.xcHxheight, read.xcZj, read.xcZz, read.Xcdetailreport });
        }
    }
}
