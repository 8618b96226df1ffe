/*
 * Maps the sections of one INI file, .\appConfig.ini, to and from settings objects. Each get
 * method builds a fresh object by reading one key at a time into a local 2048-character
 * StringBuilder, and each write or save method sends the object's fields back key by key. Text
 * values pass through as strings. Numeric and flag values are parsed with TryParse or compared
 * with a marker such as "Y", and fall back to a fixed default when the entry is missing or
 * malformed. Several entries pack more than one field into one value, split on ',' and ';', so the
 * matching save methods must produce exactly that layout for a later read to recover it. The class
 * keeps no state between calls, so reads and writes need no set-up and may be made in any order.
 */
using System;
using System.Text;
using System.Linq;
using System.IO;
using ini;
namespace configIni
{
    /// <summary>
    /// Declares no fields, so one instance can serve every section, and calls made on it never
    /// affect each other. The file path and section names are repeated as literals in every read
    /// and write call. Renaming a key therefore means changing both the reader and the writer that
    /// use it, or saved values silently stop being found.
    /// </summary>
    public class configDataIni
    {
        #region IPDATA
        #region app
        public app getapp()
        {
            app configinidata = new app();
            StringBuilder temp = new StringBuilder();
            // Setting Length to 2048 pads the builder with '\0' so its size matches the 2048
            // passed to each read. The same builder is reused for every key, so each ToString
            // relies on the preceding call having replaced the buffer's content with the new
            // value.
            temp.Length = 2 * 1024;
            INIIO.GetPrivateProfileString("app", "path", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.Path = temp.ToString().Trim();
            INIIO.GetPrivateProfileString("app", "defaultip", "127.0.0.1", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.DefaultIP = temp.ToString().Trim();
            INIIO.GetPrivateProfileString("app", "autostart", "N", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.AutoStart = temp.ToString().Trim() == "Y";
            INIIO.GetPrivateProfileString("app", "displayData", "Y", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.DisplayData = temp.ToString().Trim() == "Y";
            return configinidata;
        }
        /// <summary>
        /// Writes the four app keys in the Y/N form that getapp compares against, so a value saved
        /// here reads back unchanged. Only an exception inside the try block makes the result
        /// false. The value returned by each write call is not checked, and writes made before a
        /// throwing one are not undone here.
        /// </summary>
        public bool writeApp(app configinidata)
        {
            try
            {
                INIIO.WritePrivateProfileString("app", "path", configinidata.Path, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("app", "defaultip", configinidata.DefaultIP, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("app", "autostart", configinidata.AutoStart ? "Y" : "N", ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("app", "displayData", configinidata.DisplayData ? "Y" : "N", ".\\appConfig.ini");
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region 服务器IP赋值
        /// <summary>
        /// Reads the four sqldata keys, each with an empty default. Only SERVERIP is trimmed. NAME,
        /// USER and PASSWORD are taken from the buffer without Trim, so any code that compares them
        /// should not assume the values are trimmed.
        /// </summary>
        public sqldata getsqldata()
        {
            sqldata configinidata = new sqldata();
            StringBuilder temp = new StringBuilder();
            temp.Length = 2 * 1024;
            INIIO.GetPrivateProfileString("sqldata", "serverIP", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.SERVERIP = temp.ToString().Trim();
            INIIO.GetPrivateProfileString("sqldata", "name", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.NAME = temp.ToString();
            INIIO.GetPrivateProfileString("sqldata", "user", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.USER = temp.ToString();
            INIIO.GetPrivateProfileString("sqldata", "password", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.PASSWORD = temp.ToString();
            return configinidata;
        }

        /// <summary>
        /// Writes back the same four keys that getsqldata reads, each string as given, the password
        /// included. Returns false only when one of the writes throws.
        /// </summary>
        public bool savesqldata(sqldata configinidata)
        {
            try
            {
                INIIO.WritePrivateProfileString("sqldata", "serverIP", configinidata.SERVERIP, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("sqldata", "name", configinidata.NAME, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("sqldata", "user", configinidata.USER, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("sqldata", "password", configinidata.PASSWORD, ".\\appConfig.ini");
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region 后台配置
        /// <summary>
        /// 后台应用程序配置文件
        /// </summary>
        /// <returns></returns>
        public backgrounddata getbackgroudConfigIni()
        {
            // tmpInt is shared by every integer key below. Each TryParse overwrites it, and on
            // failure the else branch assigns that key's own fallback, so no value carries over
            // from one key to the next.
            int tmpInt = 0;
            backgrounddata configinidata = new backgrounddata();
            StringBuilder temp = new StringBuilder();
            temp.Length = 2 * 1024;
            INIIO.GetPrivateProfileString("background", "laserMode", "", temp, 2 * 1024, ".\\appConfig.ini");
            // laserMode is the only text field in this section that is trimmed. The three sensor
            // names and the other string keys below are copied without Trim.
            configinidata.LASERMODE = temp.ToString().Trim();
            INIIO.GetPrivateProfileString("background", "leftLaserSensor", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.LEFTLASERSENSOR = temp.ToString();
            INIIO.GetPrivateProfileString("background", "rightLaserSensor", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.RIGHTLASERSENSOR = temp.ToString();
            INIIO.GetPrivateProfileString("background", "frontLaserSensor", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.FRONTLASERSENSOR = temp.ToString();
            INIIO.GetPrivateProfileString("background", "width", "", temp, 2 * 1024, ".\\appConfig.ini");
            // Integer keys fall back to 0 when absent or not an integer: "1200" gives 1200, while
            // "12.5" or an empty entry gives 0. The text is trimmed first, although int.TryParse
            // with its default style would accept surrounding spaces anyway.
            if (int.TryParse(temp.ToString().Trim(), out tmpInt))
                configinidata.WIDTH = tmpInt;
            else
                configinidata.WIDTH = 0;
            INIIO.GetPrivateProfileString("background", "startDistance", "", temp, 2 * 1024, ".\\appConfig.ini");
            if (int.TryParse(temp.ToString().Trim(), out tmpInt))
                configinidata.STARTDISTANCE = tmpInt;
            else
                configinidata.STARTDISTANCE = 0;
            INIIO.GetPrivateProfileString("background", "startlength", "", temp, 2 * 1024, ".\\appConfig.ini");
            if (int.TryParse(temp.ToString().Trim(), out tmpInt))
                configinidata.STARTLENGTH = tmpInt;
            else
                configinidata.STARTLENGTH = 0;
            // leftBeforeRight is parsed as an integer, not compared with "Y", so a stored "Y"
            // yields 0 here.
            INIIO.GetPrivateProfileString("background", "leftBeforeRight", "", temp, 2 * 1024, ".\\appConfig.ini");
            if (int.TryParse(temp.ToString().Trim(), out tmpInt))
                configinidata.LeftBeforeRight = tmpInt;
            else
                configinidata.LeftBeforeRight = 0;
            // measuremode is read from the measure section, not from background, so it must be
            // edited there. writeBackgroundConfig never writes it.
            INIIO.GetPrivateProfileString("measure", "measuremode", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.MEASUREMODE = temp.ToString();
            INIIO.GetPrivateProfileString("background", "voice", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.VOICE = temp.ToString();
            INIIO.GetPrivateProfileString("background", "zj", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.Zj = temp.ToString();
            INIIO.GetPrivateProfileString("background", "zz", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.Zz = temp.ToString();
            // AngleXz is true only for the exact text "Y", with no Trim or case folding. getapp's
            // flags differ, because they are trimmed before the test.
            INIIO.GetPrivateProfileString("background", "角度修正", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.AngleXz = temp.ToString() == "Y";
            INIIO.GetPrivateProfileString("background", "height", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.Height = temp.ToString();
            // GB1589 and picture2Dsaved are kept as raw strings. Any interpretation of their
            // content is left to the code that reads the returned object.
            INIIO.GetPrivateProfileString("background", "GB1589", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.Gb1589 = temp.ToString();
            INIIO.GetPrivateProfileString("background", "picture2Dsaved", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.Picture2Dsaved = temp.ToString();
            INIIO.GetPrivateProfileString("background", "挂车气管位置", "", temp, 2 * 1024, ".\\appConfig.ini");
            // This is the only key in the section with a non-zero fallback: a missing or
            // non-integer entry gives GcQgDistance 800, not 0, while "650" gives 650.
            if (int.TryParse(temp.ToString().Trim(), out tmpInt))
                configinidata.GcQgDistance = tmpInt;
            else
                configinidata.GcQgDistance = 800;
            return configinidata;
        }
        /// <summary>
        /// 写后台应用程序 返回布尔类型
        /// </summary>
        /// <param name="equipconfig"></param>
        /// <returns></returns>
        public bool writeBackgroundConfig(backgrounddata equipconfig)
        {
            // Writes only six of the keys that getbackgroudConfigIni reads: laserMode, the three
            // sensor names, width and startDistance. startlength, leftBeforeRight, voice, zj, zz,
            // height and the rest keep whatever the file already holds, whatever the object
            // carries. Returns false only when a write throws.
            try
            {
                INIIO.WritePrivateProfileString("background", "laserMode", equipconfig.LASERMODE, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("background", "leftLaserSensor", equipconfig.LEFTLASERSENSOR, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("background", "rightLaserSensor", equipconfig.RIGHTLASERSENSOR, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("background", "frontLaserSensor", equipconfig.FRONTLASERSENSOR, ".\\appConfig.ini");
                // WIDTH and STARTDISTANCE are written with ToString, which is plain integer text
                // that the reader parses back, so 1200 is stored as "1200" and read as 1200.
                INIIO.WritePrivateProfileString("background", "width", equipconfig.WIDTH.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("background", "startDistance", equipconfig.STARTDISTANCE.ToString(), ".\\appConfig.ini");
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region 设备IP配置
        /// <summary>
        /// 读取设备IP配置
        /// </summary>
        /// <returns></returns>
        public IPdata getIPConfigIni()
        {
            // Reads ten device endpoint keys from the IP section and keeps the ports as strings.
            // Nothing is parsed here, so a malformed port only surfaces where a caller converts
            // it. Only the left sensor IP is trimmed.
            IPdata configinidata = new IPdata();
            StringBuilder temp = new StringBuilder();
            temp.Length = 2 * 1024;
            INIIO.GetPrivateProfileString("IP", "leftLaserSensorIP", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.LEFTLASERSENSORIP = temp.ToString().Trim();
            INIIO.GetPrivateProfileString("IP", "rightLaserSensorIP", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.RIGHTLASERSENSORIP = temp.ToString();
            INIIO.GetPrivateProfileString("IP", "frontLaserSensorIP", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.FRONTLASERSENSORIP = temp.ToString();
            INIIO.GetPrivateProfileString("IP", "leftLaserPort", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.Leftlaserport = temp.ToString();
            INIIO.GetPrivateProfileString("IP", "rightLaserPort", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.Rightlaserport = temp.ToString();
            INIIO.GetPrivateProfileString("IP", "frontLaserPort", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.Frontlaserport = temp.ToString();
            INIIO.GetPrivateProfileString("IP", "LEDIP", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.LEDIP = temp.ToString();
            INIIO.GetPrivateProfileString("IP", "LEDport", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.LEDPORT = temp.ToString();
            INIIO.GetPrivateProfileString("IP", "cameraIP", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.CAMERAIP = temp.ToString();
            INIIO.GetPrivateProfileString("IP", "cameraPort", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.CAMERAPORT = temp.ToString();
            return configinidata;
        }
        /// <summary>
        /// 写设备IP配置 返回布尔类型
        /// </summary>
        /// <param name="equipconfig"></param>
        /// <returns></returns>
        public bool writeIPConfig(IPdata equipconfig)
        {
            // Writes the same ten keys under the same names that getIPConfigIni uses, so a save
            // followed by a read returns the strings as given. Returns false only if a write
            // throws.
            try
            {
                INIIO.WritePrivateProfileString("IP", "leftLaserSensorIP", equipconfig.LEFTLASERSENSORIP, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("IP", "rightLaserSensorIP", equipconfig.RIGHTLASERSENSORIP, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("IP", "frontLaserSensorIP", equipconfig.FRONTLASERSENSORIP, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("IP", "leftLaserPort", equipconfig.Leftlaserport, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("IP", "rightLaserPort", equipconfig.Rightlaserport, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("IP", "frontLaserPort", equipconfig.Frontlaserport, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("IP", "LEDIP", equipconfig.LEDIP, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("IP", "LEDport", equipconfig.LEDPORT, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("IP", "cameraIP", equipconfig.CAMERAIP, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("IP", "cameraPort", equipconfig.CAMERAPORT, ".\\appConfig.ini");
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region LED配置信息
        /// <summary>
        /// 读取LED配置信息
        /// </summary>
        /// <returns></returns>
        public leddata getLEDConfigIni()
        {
            // The LED section has its own LEDIP and LEDport keys, separate from the same-named
            // keys in the IP section, and only this section's copies are read here. This class has
            // no method that writes the LED section.
            leddata configinidata = new leddata();
            StringBuilder temp = new StringBuilder();
            temp.Length = 2 * 1024;
            INIIO.GetPrivateProfileString("LED", "LED屏", "", temp, 2 * 1024, ".\\appConfig.ini");
            // LED is on only when the entry is exactly 是. "Y", an empty entry or any other text
            // gives false, so this flag does not follow the Y/N convention the rest of the file
            // uses.
            if (temp.ToString() == "是") 
                configinidata.LED = true;
            else
                configinidata.LED = false;
            INIIO.GetPrivateProfileString("LED", "LED通讯", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.LEDTYPE = temp.ToString();
            INIIO.GetPrivateProfileString("LED", "LED串口", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.LEDCOM = temp.ToString();
            INIIO.GetPrivateProfileString("LED", "LED配置字", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.LEDSTRING = temp.ToString();
            INIIO.GetPrivateProfileString("LED", "LEDIP", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.LEDIP = temp.ToString();
            INIIO.GetPrivateProfileString("LED", "LEDport", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.LEDPORT = temp.ToString();
            return configinidata;
        }
        #endregion
        #region 补偿系数
        /// <summary>
        /// 读取补偿系数
        /// </summary>
        /// <returns></returns>
        public amendatoryData getAmendatoryConfigIni()
        {
            // tmpValue serves the double keys and tmpInt the integer ones, each reused from key to
            // key. The method never throws on bad text, because every conversion goes through
            // TryParse.
            double tmpValue = 0;
            int tmpInt = 0;
            amendatoryData configinidata = new amendatoryData();
            StringBuilder temp = new StringBuilder();
            temp.Length = 2 * 1024;
            INIIO.GetPrivateProfileString("补偿参数", "leftwidthamendatory", "", temp, 2 * 1024, ".\\appConfig.ini");
            // The five ratio factors fall back to 1, not 0, when missing or unparsable: "0.98"
            // gives 0.98, while an empty entry gives 1. double.TryParse follows the current
            // culture's number format, the same one the ToString calls in writeAmendatoryConfig
            // use.
            if (double.TryParse(temp.ToString(), out tmpValue))
                configinidata.Leftwidthamendatory = tmpValue;
            else
                configinidata.Leftwidthamendatory = 1;
            INIIO.GetPrivateProfileString("补偿参数", "leftheightamendatory", "", temp, 2 * 1024, ".\\appConfig.ini");
            if (double.TryParse(temp.ToString(), out tmpValue))
                configinidata.Leftheightamendatory = tmpValue;
            else
                configinidata.Leftheightamendatory = 1;
            INIIO.GetPrivateProfileString("补偿参数", "rightwidthamendatory", "", temp, 2 * 1024, ".\\appConfig.ini");
            if (double.TryParse(temp.ToString(), out tmpValue))
                configinidata.Rightwidthamendatory = tmpValue;
            else
                configinidata.Rightwidthamendatory = 1;
            INIIO.GetPrivateProfileString("补偿参数", "rightheightamendatory", "", temp, 2 * 1024, ".\\appConfig.ini");
            if (double.TryParse(temp.ToString(), out tmpValue))
                configinidata.Rightheightamendatory = tmpValue;
            else
                configinidata.Rightheightamendatory = 1;
            INIIO.GetPrivateProfileString("补偿参数", "frontamendatory", "", temp, 2 * 1024, ".\\appConfig.ini");
            if (double.TryParse(temp.ToString(), out tmpValue))
                configinidata.Frontamendatory = tmpValue;
            else
                configinidata.Frontamendatory = 1;
            INIIO.GetPrivateProfileString("补偿参数", "vehiclewidthcompensation", "", temp, 2 * 1024, ".\\appConfig.ini");
            // The six compensation values are integers with fallback 0. Text such as "5.5" fails
            // int.TryParse and gives 0 rather than being rounded, so these keys must hold whole
            // numbers.
            if (int.TryParse(temp.ToString(), out tmpInt))
                configinidata.Vehiclewidthcompensation = tmpInt;
            else
                configinidata.Vehiclewidthcompensation = 0;
            INIIO.GetPrivateProfileString("补偿参数", "vehicleheightcompensation", "", temp, 2 * 1024, ".\\appConfig.ini");
            if (int.TryParse(temp.ToString(), out tmpInt))
                configinidata.Vehicleheightcompensation = tmpInt;
            else
                configinidata.Vehicleheightcompensation = 0;
            INIIO.GetPrivateProfileString("补偿参数", "vehiclelengthcompensation", "", temp, 2 * 1024, ".\\appConfig.ini");
            if (int.TryParse(temp.ToString(), out tmpInt))
                configinidata.Vehiclelengthcompensation = tmpInt;
            else
                configinidata.Vehiclelengthcompensation = 0;
            INIIO.GetPrivateProfileString("补偿参数", "vehiclelbheightcompensation", "", temp, 2 * 1024, ".\\appConfig.ini");
            if (int.TryParse(temp.ToString(), out tmpInt))
                configinidata.Vehiclelbheightcompensation = tmpInt;
            else
                configinidata.Vehiclelbheightcompensation = 0;
            INIIO.GetPrivateProfileString("补偿参数", "vehicleqylengthcompensation", "", temp, 2 * 1024, ".\\appConfig.ini");
            if (int.TryParse(temp.ToString(), out tmpInt))
                configinidata.Vehicleqylengthcompensation = tmpInt;
            else
                configinidata.Vehicleqylengthcompensation = 0;
            INIIO.GetPrivateProfileString("补偿参数", "vehiclehclengthcompensation", "", temp, 2 * 1024, ".\\appConfig.ini");
            if (int.TryParse(temp.ToString(), out tmpInt))
                configinidata.Vehiclehclengthcompensation = tmpInt;
            else
                configinidata.Vehiclehclengthcompensation = 0;
            INIIO.GetPrivateProfileString("补偿参数", "leftSensorAngle", "", temp, 2 * 1024, ".\\appConfig.ini");
            // The sensor angles are doubles, but unlike the ratio factors above they fall back to
            // 0: "1.5" gives 1.5, and a missing entry gives 0.
            if (double.TryParse(temp.ToString(), out tmpValue))
                configinidata.LeftSensorAngle = tmpValue;
            else
                configinidata.LeftSensorAngle = 0;
            INIIO.GetPrivateProfileString("补偿参数", "rightSensorAngle", "", temp, 2 * 1024, ".\\appConfig.ini");
            if (double.TryParse(temp.ToString(), out tmpValue))
                configinidata.RightSensorAngle = tmpValue;
            else
                configinidata.RightSensorAngle = 0;
            INIIO.GetPrivateProfileString("补偿参数", "frontSensorAngle", "", temp, 2 * 1024, ".\\appConfig.ini");
            if (double.TryParse(temp.ToString(), out tmpValue))
                configinidata.FrontSensorAngle = tmpValue;
            else
                configinidata.FrontSensorAngle = 0;
            return configinidata;
        }
        /// <summary>
        /// 写补偿系数 返回布尔类型
        /// </summary>
        /// <param name="amendatorydata"></param>
        /// <returns></returns>
        public bool writeAmendatoryConfig(amendatoryData amendatorydata)
        {
            // Returns false only if a write throws. Each value goes out with its ToString form
            // under the current culture, which getAmendatoryConfigIni parses back with the
            // TryParse of the matching type.
            try
            {
                // The keys written here match the fourteen getAmendatoryConfigIni reads.
                INIIO.WritePrivateProfileString("补偿参数", "leftwidthamendatory", amendatorydata.Leftwidthamendatory.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("补偿参数", "leftheightamendatory", amendatorydata.Leftheightamendatory.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("补偿参数", "rightwidthamendatory", amendatorydata.Rightwidthamendatory.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("补偿参数", "rightheightamendatory", amendatorydata.Rightheightamendatory.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("补偿参数", "frontamendatory", amendatorydata.Frontamendatory.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("补偿参数", "vehiclewidthcompensation", amendatorydata.Vehiclewidthcompensation.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("补偿参数", "vehicleheightcompensation", amendatorydata.Vehicleheightcompensation.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("补偿参数", "vehiclelengthcompensation", amendatorydata.Vehiclelengthcompensation.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("补偿参数", "vehiclelbheightcompensation", amendatorydata.Vehiclelbheightcompensation.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("补偿参数", "vehicleqylengthcompensation", amendatorydata.Vehicleqylengthcompensation.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("补偿参数", "vehiclehclengthcompensation", amendatorydata.Vehiclehclengthcompensation.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("补偿参数", "leftSensorAngle", amendatorydata.LeftSensorAngle.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("补偿参数", "rightSensorAngle", amendatorydata.RightSensorAngle.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("补偿参数", "frontSensorAngle", amendatorydata.FrontSensorAngle.ToString(), ".\\appConfig.ini");
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region 摄像头
        /// <summary>
        /// 读取摄像头配置
        /// </summary>
        /// <returns></returns>
        public cameraInfConfig getCameraConfigIni()
        {
            int tmpInt = 0;
            // Reads the front and back camera settings. Ports are integers that fall back to 0,
            // while IPs, login names and passwords stay as raw strings. The camera is only read
            // here, and this class has no method that writes the section.
            cameraInfConfig configinidata = new cameraInfConfig();
            StringBuilder temp = new StringBuilder();
            temp.Length = 2 * 1024;
            INIIO.GetPrivateProfileString("CAMERA", "frontCameraIP", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.FrontCameraIP = temp.ToString();
            INIIO.GetPrivateProfileString("CAMERA", "frontPort", "", temp, 2 * 1024, ".\\appConfig.ini");
            // A non-numeric port such as "80a" gives FrontPort 0. The same rule applies to
            // backPort below.
            if (int.TryParse(temp.ToString(), out tmpInt))
                configinidata.FrontPort = tmpInt;
            else
                configinidata.FrontPort = 0;
            INIIO.GetPrivateProfileString("CAMERA", "frontLoginName", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.FrontLoginName = temp.ToString();
            INIIO.GetPrivateProfileString("CAMERA", "frontLoginPassword", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.FrontLoginPassword = temp.ToString();
            INIIO.GetPrivateProfileString("CAMERA", "backCameraIP", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.BackCameraIP = temp.ToString();
            INIIO.GetPrivateProfileString("CAMERA", "backPort", "", temp, 2 * 1024, ".\\appConfig.ini");
            if (int.TryParse(temp.ToString(), out tmpInt))
                configinidata.BackPort = tmpInt;
            else
                configinidata.BackPort = 0;
            INIIO.GetPrivateProfileString("CAMERA", "backLoginName", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.BackLoginName = temp.ToString();
            INIIO.GetPrivateProfileString("CAMERA", "backLoginPassword", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.BackLoginPassword = temp.ToString();
            INIIO.GetPrivateProfileString("CAMERA", "frontIsUsed", "", temp, 2 * 1024, ".\\appConfig.ini");
            // The text is upper-cased before the comparison, so "y" and "Y" both turn the camera
            // on. It is not trimmed, so " Y" stays false, and a missing key gives false.
            if (temp.ToString().ToUpper() == "Y")
                configinidata.FrontIsUsed = true;
            else
                configinidata.FrontIsUsed = false;
            INIIO.GetPrivateProfileString("CAMERA", "backIsUsed", "", temp, 2 * 1024, ".\\appConfig.ini");
            if (temp.ToString().ToUpper() == "Y")
                configinidata.BackIsUsed = true;
            else
                configinidata.BackIsUsed = false;
            return configinidata;
        }
        #endregion
        #region MCU配置信息
        /// <summary>
        /// 读取MCU配置信息
        /// </summary>
        /// <returns></returns>
        public MCUdata getMCUConfigIni()
        {
            // Fills the fields named LEDCOM and LEDSTRING of MCUdata from the keys 串口 and 配置字 in
            // the MCU section. Both values are raw strings with empty defaults.
            MCUdata configinidata = new MCUdata();
            StringBuilder temp = new StringBuilder();
            temp.Length = 2 * 1024;
            INIIO.GetPrivateProfileString("MCU配置信息", "串口", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.LEDCOM = temp.ToString();
            INIIO.GetPrivateProfileString("MCU配置信息", "配置字", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.LEDSTRING = temp.ToString();
            return configinidata;
        }
        #endregion
        #region FPGA配置信息
        /// <summary>
        /// 读取FPGA配置信息
        /// </summary>
        /// <returns></returns>
        public FPGAdata getFPGAConfigIni()
        {
            // Reads the same two key names as getMCUConfigIni, but from the FPGA section and into
            // FPGAdata, so each device keeps its own values in the file.
            FPGAdata configinidata = new FPGAdata();
            StringBuilder temp = new StringBuilder();
            temp.Length = 2 * 1024;
            INIIO.GetPrivateProfileString("FPGA配置信息", "串口", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.LEDCOM = temp.ToString();
            INIIO.GetPrivateProfileString("FPGA配置信息", "配置字", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.LEDSTRING = temp.ToString();
            return configinidata;
        }
        #endregion
        #region 打印设备
        /// <summary>
        /// 读取打印设备配置
        /// </summary>
        /// <returns></returns>
        public printerConfig getPrinterConfigIni()
        {
            // IsAutoPrint is returned as the raw string, not converted to a bool. Deciding which
            // text means automatic printing is left to callers.
            printerConfig configinidata = new printerConfig();
            StringBuilder temp = new StringBuilder();
            temp.Length = 2 * 1024;
            INIIO.GetPrivateProfileString("打印设备", "printerName", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.PrinterName = temp.ToString();
            INIIO.GetPrivateProfileString("打印设备", "isAutoPrint", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.IsAutoPrint = temp.ToString();
            return configinidata;
        }
        #endregion
        #region 站点信息
        /// <summary>
        /// 读取站点信息
        /// </summary>
        /// <returns></returns>
        public stationInf getStationInfIni()
        {
            // Reads the seven station keys as raw strings with empty defaults. saveStationInfIni
            // writes the same seven keys, so this pair round-trips every field.
            stationInf configinidata = new stationInf();
            StringBuilder temp = new StringBuilder();
            temp.Length = 2 * 1024;
            INIIO.GetPrivateProfileString("stationInf", "stationName", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.StationName = temp.ToString();
            INIIO.GetPrivateProfileString("stationInf", "platePrefix", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.PlatePrefix = temp.ToString();
            INIIO.GetPrivateProfileString("stationInf", "stationAdd", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.StationAdd = temp.ToString();
            INIIO.GetPrivateProfileString("stationInf", "stationTel", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.StationTel = temp.ToString();
            INIIO.GetPrivateProfileString("stationInf", "equipName", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.EquipName = temp.ToString();
            INIIO.GetPrivateProfileString("stationInf", "equipManu", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.EquipManu = temp.ToString();
            INIIO.GetPrivateProfileString("stationInf", "equipNumber", "", temp, 2 * 1024, ".\\appConfig.ini");
            configinidata.EquipNumber = temp.ToString();
            return configinidata;
        }
        /// <summary>
        /// Writes the seven station strings as given. Returns false only when a write throws, and
        /// earlier writes are not undone.
        /// </summary>
        public bool saveStationInfIni(stationInf configinidata)
        {
            try
            {
                INIIO.WritePrivateProfileString("stationInf", "stationName", configinidata.StationName, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("stationInf", "platePrefix", configinidata.PlatePrefix, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("stationInf", "stationAdd", configinidata.StationAdd, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("stationInf", "stationTel", configinidata.StationTel, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("stationInf", "equipName", configinidata.EquipName, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("stationInf", "equipManu", configinidata.EquipManu, ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("stationInf", "equipNumber", configinidata.EquipNumber, ".\\appConfig.ini");
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region 通道设置
        /// <summary>
        /// 写通道设置 返回布尔类型
        /// </summary>
        /// <param name="configinidata"></param>
        /// <returns></returns>
        public bool saveChanelConfigIni(CHANELdata configinidata)
        {
            // LEFTZZ and RIGHTZZ go out as plain numbers. Each of the five other keys stores two
            // values joined by a comma, in the index,effective order that getChanelConfigIni
            // splits. For example, Zzjgd 2 and Zzjgdeffctive 0 are stored as "2,0". Returns false
            // only when a write throws.
            try
            {
                INIIO.WritePrivateProfileString("通道设置", "左轴重", configinidata.LEFTZZ.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("通道设置", "右轴重", configinidata.RIGHTZZ.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("通道设置", "轴距光电", configinidata.Zjgd.ToString()+","+ configinidata.Zjgdeffctive.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("通道设置", "轴重到位光电", configinidata.Zzdwgd.ToString()+","+ configinidata.Zzdwgdeffctive.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("通道设置", "轴重进光电", configinidata.Zzjgd.ToString() + "," + configinidata.Zzjgdeffctive.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("通道设置", "轴重出光电", configinidata.Zzcgd.ToString() + "," + configinidata.Zzcgdeffctive.ToString(), ".\\appConfig.ini");
                INIIO.WritePrivateProfileString("通道设置", "轴重测试光电", configinidata.Zztestgd.ToString() + "," + configinidata.Zztestgdeffctive.ToString(), ".\\appConfig.ini");
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Everything runs inside one try block with an empty catch. An exception part way through
        /// returns the object with the fields assigned so far and the rest at their constructor
        /// values, and no error reaches the caller.
        /// </summary>
        public CHANELdata getChanelConfigIni()
        {
            int tmpInt = 0;
            CHANELdata configinidata = new CHANELdata();
            StringBuilder temp = new StringBuilder();
            temp.Length = 2 * 1024;
            try
            {
                INIIO.GetPrivateProfileString("通道设置", "左轴重", "", temp, 2 * 1024, ".\\appConfig.ini");
                // A plain integer entry: "1" gives 1, and anything unparsable gives 0. TryParse
                // runs on untrimmed text, but its default style accepts surrounding white space.
                if (int.TryParse(temp.ToString(), out tmpInt))
                    configinidata.LEFTZZ = tmpInt;
                else
                    configinidata.LEFTZZ = 0;
                INIIO.GetPrivateProfileString("通道设置", "右轴重", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (int.TryParse(temp.ToString(), out tmpInt))
                    configinidata.RIGHTZZ = tmpInt;
                else
                    configinidata.RIGHTZZ = 0;
                // Channel entries are "index,effective", so "3,1" gives Zjgd 3 and Zjgdeffctive 1.
                // A missing entry, or one without a comma, gives 0 for the part it lacks, and the
                // later channel fields are still read.
                INIIO.GetPrivateProfileString("通道设置", "轴距光电", "", temp, 2 * 1024, ".\\appConfig.ini");
                // Split always returns at least one element, so index 0 never throws, even for an
                // empty entry. ElementAtOrDefault(1) on a one-element array returns null, and
                // TryParse of null returns false, which leads to the 0 fallback.
                if (int.TryParse(temp.ToString().Split(',')[0], out tmpInt))
                    configinidata.Zjgd = tmpInt;
                else
                    configinidata.Zjgd = 0;
                if (int.TryParse(temp.ToString().Split(',').ElementAtOrDefault(1), out tmpInt))
                    configinidata.Zjgdeffctive = tmpInt;
                else
                    configinidata.Zjgdeffctive = 0;
                // These keys are read in a different order from the one saveChanelConfigIni writes
                // them in. Each lookup is by key name, so the order has no effect on the result.
                INIIO.GetPrivateProfileString("通道设置", "轴重进光电", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (int.TryParse(temp.ToString().Split(',')[0], out tmpInt))
                    configinidata.Zzjgd = tmpInt;
                else
                    configinidata.Zzjgd = 0;
                if (int.TryParse(temp.ToString().Split(',').ElementAtOrDefault(1), out tmpInt))
                    configinidata.Zzjgdeffctive = tmpInt;
                else
                    configinidata.Zzjgdeffctive = 0;
                INIIO.GetPrivateProfileString("通道设置", "轴重到位光电", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (int.TryParse(temp.ToString().Split(',')[0], out tmpInt))
                    configinidata.Zzdwgd = tmpInt;
                else
                    configinidata.Zzdwgd = 0;
                if (int.TryParse(temp.ToString().Split(',').ElementAtOrDefault(1), out tmpInt))
                    configinidata.Zzdwgdeffctive = tmpInt;
                else
                    configinidata.Zzdwgdeffctive = 0;
                INIIO.GetPrivateProfileString("通道设置", "轴重出光电", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (int.TryParse(temp.ToString().Split(',')[0], out tmpInt))
                    configinidata.Zzcgd = tmpInt;
                else
                    configinidata.Zzcgd = 0;
                if (int.TryParse(temp.ToString().Split(',').ElementAtOrDefault(1), out tmpInt))
                    configinidata.Zzcgdeffctive = tmpInt;
                else
                    configinidata.Zzcgdeffctive = 0;
                INIIO.GetPrivateProfileString("通道设置", "轴重测试光电", "", temp, 2 * 1024, ".\\appConfig.ini");
                // The last pair follows the same index,effective rule: "4" alone gives Zztestgd 4
                // and Zztestgdeffctive 0.
                if (int.TryParse(temp.ToString().Split(',')[0], out tmpInt))
                    configinidata.Zztestgd = tmpInt;
                else
                    configinidata.Zztestgd = 0;
                if (int.TryParse(temp.ToString().Split(',').ElementAtOrDefault(1), out tmpInt))
                    configinidata.Zztestgdeffctive = tmpInt;
                else
                    configinidata.Zztestgdeffctive = 0;
            }
            catch
            {
            }
            // The object is returned on every path, including after a swallowed exception, so
            // callers cannot tell a complete read from a partial one.
            return configinidata;
        }
        #endregion
        #region 扭力系数
        /// <summary>
        /// 读取扭力系数
        /// </summary>
        /// <returns></returns>
        public forcexs getForceConfigIni()
        {
            // Reads two double coefficients and two integer zero points from one section, plus
            // FilterPoints from a separate section. Every fallback is 0, and an exception returns
            // the fields filled so far. This class has no method that writes these values.
            double tmpValue = 0;
            int tmpInt = 0;
            forcexs configinidata = new forcexs();
            StringBuilder temp = new StringBuilder();
            temp.Length = 2 * 1024;
            try
            {
                INIIO.GetPrivateProfileString("扭力系数", "左轴重", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (double.TryParse(temp.ToString(), out tmpValue))
                    configinidata.Leftzz = tmpValue;
                else
                    configinidata.Leftzz = 0;
                INIIO.GetPrivateProfileString("扭力系数", "右轴重", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (double.TryParse(temp.ToString(), out tmpValue))
                    configinidata.Rightzz = tmpValue;
                else
                    configinidata.Rightzz = 0;
                INIIO.GetPrivateProfileString("扭力系数", "左轴重零点", "", temp, 2 * 1024, ".\\appConfig.ini");
                // The zero points are parsed as integers, so "12.5" gives Leftzzzero 0, while the
                // coefficients above accept decimals.
                if (int.TryParse(temp.ToString(), out tmpInt))
                    configinidata.Leftzzzero = tmpInt;
                else
                    configinidata.Leftzzzero = 0;
                INIIO.GetPrivateProfileString("扭力系数", "右轴重零点", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (int.TryParse(temp.ToString(), out tmpInt))
                    configinidata.Rightzzzero = tmpInt;
                else
                    configinidata.Rightzzzero = 0;
                // FilterPoints comes from the section 数据处理, not from the section the other four
                // values use, so it must be edited there in the file.
                INIIO.GetPrivateProfileString("数据处理", "过滤点数", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (int.TryParse(temp.ToString(), out tmpInt))
                    configinidata.FilterPoints = tmpInt;
                else
                    configinidata.FilterPoints = 0;
            }
            catch
            {
            }
            return configinidata;
        }
        #endregion
        #region 整备质量
        /// <summary>
        /// 读取整备质量配置
        /// </summary>
        /// <returns></returns>
        public zbzlConfigData getZbzlConfigIni()
        {
            // Reads three integers, each 0 when missing or unparsable. saveZbzlConfigData writes
            // the same three keys in the same integer text.
            int tmpInt = 0;
            zbzlConfigData configinidata = new zbzlConfigData();
            StringBuilder temp = new StringBuilder();
            temp.Length = 2 * 1024;
            try
            {
                INIIO.GetPrivateProfileString("整备质量", "方式", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (int.TryParse(temp.ToString(), out tmpInt))
                    configinidata.TestMethod = tmpInt;
                else
                    configinidata.TestMethod = 0;
                INIIO.GetPrivateProfileString("整备质量", "稳定重量", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (int.TryParse(temp.ToString(), out tmpInt))
                    configinidata.StableWeight = tmpInt;
                else
                    configinidata.StableWeight = 0;
                INIIO.GetPrivateProfileString("整备质量", "稳定时间", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (int.TryParse(temp.ToString(), out tmpInt))
                    configinidata.StatbleTime = tmpInt;
                else
                    configinidata.StatbleTime = 0;
            }
            catch
            {
            }
            return configinidata;
        }
        /// <summary>
        /// Unlike the other save methods, there is no try block. It returns true whenever no
        /// exception occurs, and an exception from a write reaches the caller after the earlier
        /// writes have been made.
        /// </summary>
        public bool saveZbzlConfigData(zbzlConfigData judgedata)
        {
            INIIO.WritePrivateProfileString("整备质量", "方式", judgedata.TestMethod.ToString(),
                ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("整备质量", "稳定重量", judgedata.StableWeight.ToString(),
                ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("整备质量", "稳定时间", judgedata.StatbleTime.ToString(),
                ".\\appConfig.ini");
            return true;
        }
        #endregion
        #region 判断标准
        /// <summary>
        /// 写判断标准限值
        /// </summary>
        /// <returns></returns>
        public bool saveJudgeConfigData(judgeConfigData judgedata)
        {
            // Each tolerance key is written as abs,Y;|;rel,Y, the layout getJudgeConfigIni splits.
            // The flags and the operator are fixed text, so after this save a read gives both
            // enables true and the IsAbsAndRelative field false, whatever those fields held in
            // judgedata. For example, AbsErrorValue 50 and RelativeErrorValue 2 are stored as
            // "50,Y;|;2,Y".
            INIIO.WritePrivateProfileString("判断标准", "xz", judgedata.AbsErrorValue.ToString() + ",Y;|;" + judgedata.RelativeErrorValue.ToString() + ",Y",
                ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "xcxz", judgedata.xcAbsErrorValue.ToString() + ",Y;|;" + judgedata.xcRelativeErrorValue.ToString() + ",Y",
                 ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "lbxz", judgedata.lbAbsErrorValue.ToString() + ",Y;|;" + judgedata.lbRelativeErrorValue.ToString() + ",Y",
                ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "xclbxz", judgedata.xclbAbsErrorValue.ToString() + ",Y;|;" + judgedata.xclbRelativeErrorValue.ToString() + ",Y",
                ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "zjxz", judgedata.zjAbsErrorValue.ToString() + ",Y;|;" + judgedata.zjRelativeErrorValue.ToString() + ",Y",
                ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "xczjxz", judgedata.xczjAbsErrorValue.ToString() + ",Y;|;" + judgedata.xczjRelativeErrorValue.ToString() + ",Y",
                ".\\appConfig.ini"); 
            // The three weight keys use the plain abs,rel form with no flags, which matches the
            // last block of getJudgeConfigIni. For example, 100 and 3 are stored as "100,3".
            INIIO.WritePrivateProfileString("判断标准", "重中型整备质量", judgedata.ZzxzzabsError.ToString() + "," + judgedata.ZzxzzrelError.ToString(),
                ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "轻微型整备质量", judgedata.QwxzzabsError.ToString() + "," + judgedata.QwxzzrelError.ToString(),
                ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "低速汽车", judgedata.DszzabsError.ToString() + "," + judgedata.DszzrelError.ToString(),
                ".\\appConfig.ini");
            // Always returns true. A failing write throws to the caller, because there is no try
            // block.
            return true;
        }
        /// <summary>
        /// 写判断项目
        /// </summary>
        /// <returns></returns>
        public bool saveJudgeItemData(judgeConfigData judgedata)
        {
            // Writes twenty item flags as Y or N, the same twenty keys that getJudgeConfigIni
            // compares with "Y", so each bool round-trips. There is no try block, and the result
            // is true unless a write throws.
            INIIO.WritePrivateProfileString("判断标准", "length",(judgedata.Length?"Y":"N"),
                 ".\\appConfig.ini");
             INIIO.WritePrivateProfileString("判断标准", "width", (judgedata.Width ? "Y" : "N"),
                 ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "height", (judgedata.Height ? "Y" : "N"),
                 ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "lbheight", (judgedata.Lbheight ? "Y" : "N"),
                 ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "hxlength", (judgedata.Hxlength ? "Y" : "N"),
                 ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "hxwidth", (judgedata.Hxwidth ? "Y" : "N"),
                 ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "hxheight", (judgedata.Hxheight ? "Y" : "N"),
                 ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "zj", (judgedata.Zj ? "Y" : "N"),
                 ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "zz", (judgedata.Zz ? "Y" : "N"),
                 ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "detailReport", (judgedata.Detailreport ? "Y" : "N"),
                 ".\\appConfig.ini");
            // The xc-prefixed flags form a second set parallel to the first ten, each under its
            // own key, so the two sets are enabled independently.
            INIIO.WritePrivateProfileString("判断标准", "xclength", (judgedata.xcLength ? "Y" : "N"),
                 ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "xcwidth", (judgedata.xcWidth ? "Y" : "N"),
                 ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "xcheight", (judgedata.xcHeight ? "Y" : "N"),
                 ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "xclbheight", (judgedata.xcLbheight ? "Y" : "N"),
                 ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "xchxlength", (judgedata.xcHxlength ? "Y" : "N"),
                 ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "xchxwidth", (judgedata.xcHxwidth ? "Y" : "N"),
                 ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "xchxheight", (judgedata.xcHxheight ? "Y" : "N"),
                 ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "xczj", (judgedata.xcZj ? "Y" : "N"),
                 ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "xczz", (judgedata.xcZz ? "Y" : "N"),
                 ".\\appConfig.ini");
            INIIO.WritePrivateProfileString("判断标准", "xcdetailReport", (judgedata.Xcdetailreport ? "Y" : "N"),
                 ".\\appConfig.ini");
            return true;
        }
        /// <summary>
        /// Reads six tolerance entries, twenty item flags and three weight limits from one section
        /// into one judgeConfigData. Integer parts use tmpInt and decimal parts use tmpValue.
        /// Everything sits in one try block with an empty catch, so an exception leaves the later
        /// fields at their constructor values and the method still returns normally.
        /// </summary>
        public judgeConfigData getJudgeConfigIni()
        {
            double tmpValue = 0;
            int tmpInt = 0;
            judgeConfigData configinidata = new judgeConfigData();
            StringBuilder temp = new StringBuilder();
            temp.Length = 2 * 1024;
            try
            {
                // Each tolerance entry has the form "abs,flag;op;rel,flag". Splitting on ';' gives
                // three parts. Part 0 holds the absolute limit and its flag, part 1 the operator,
                // and part 2 the relative limit and its flag. For "50,Y;|;1.5,Y" this yields
                // AbsErrorValue 50, RelativeErrorValue 1.5, both enables true and IsAbsAndRelative
                // false. An empty or shorter entry gives 0 or false for each part it lacks, and
                // the entries after it are still read.
                INIIO.GetPrivateProfileString("判断标准", "xz", "", temp, 2 * 1024, ".\\appConfig.ini");
                // Split(';')[0] always exists, so the absolute part is parsed even when the entry
                // has no ';'. For example, "30" alone gives AbsErrorValue 30, AbsErrorEnable false
                // and RelativeErrorValue 0.
                if (int.TryParse(temp.ToString().Split(';')[0].Split(',')[0], out tmpInt))
                    configinidata.AbsErrorValue = tmpInt;
                else
                    configinidata.AbsErrorValue = 0;
                // The null-conditional ?. keeps a missing third part from throwing. It turns the
                // whole expression into null, which double.TryParse rejects, so the else branch
                // gives 0.
                if (double.TryParse(temp.ToString().Split(';').ElementAtOrDefault(2)?.Split(',')[0], out tmpValue))
                    configinidata.RelativeErrorValue = tmpValue;
                else
                    configinidata.RelativeErrorValue = 0;

                if (temp.ToString().Split(';')[0].Split(',').ElementAtOrDefault(1) == "Y")
                    configinidata.AbsErrorEnable = true;
                else
                    configinidata.AbsErrorEnable = false;
                if (temp.ToString().Split(';').ElementAtOrDefault(2)?.Split(',').ElementAtOrDefault(1) == "Y")
                    configinidata.RelativeErrorEnable = true;
                else
                    configinidata.RelativeErrorEnable = false;
                // Only the exact operator "&" sets IsAbsAndRelative. The "|" that
                // saveJudgeConfigData writes, or any other text, gives false.
                if (temp.ToString().Split(';').ElementAtOrDefault(1) == "&")
                    configinidata.IsAbsAndRelative = true;
                else
                    configinidata.IsAbsAndRelative = false;

                // xcxz repeats the xz layout for the xc-prefixed fields. saveJudgeConfigData
                // builds it from xcAbsErrorValue and xcRelativeErrorValue.
                INIIO.GetPrivateProfileString("判断标准", "xcxz", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (int.TryParse(temp.ToString().Split(';')[0].Split(',')[0], out tmpInt))
                    configinidata.xcAbsErrorValue = tmpInt;
                else
                    configinidata.xcAbsErrorValue = 0;
                if (double.TryParse(temp.ToString().Split(';').ElementAtOrDefault(2)?.Split(',')[0], out tmpValue))
                    configinidata.xcRelativeErrorValue = tmpValue;
                else
                    configinidata.xcRelativeErrorValue = 0;

                if (temp.ToString().Split(';')[0].Split(',').ElementAtOrDefault(1) == "Y")
                    configinidata.xcAbsErrorEnable = true;
                else
                    configinidata.xcAbsErrorEnable = false;
                if (temp.ToString().Split(';').ElementAtOrDefault(2)?.Split(',').ElementAtOrDefault(1) == "Y")
                    configinidata.xcRelativeErrorEnable = true;
                else
                    configinidata.xcRelativeErrorEnable = false;
                if (temp.ToString().Split(';').ElementAtOrDefault(1) == "&")
                    configinidata.xcIsAbsAndRelative = true;
                else
                    configinidata.xcIsAbsAndRelative = false;

                // lbxz follows the same three-part layout and fills the lb-prefixed fields.
                INIIO.GetPrivateProfileString("判断标准", "lbxz", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (int.TryParse(temp.ToString().Split(';')[0].Split(',')[0], out tmpInt))
                    configinidata.lbAbsErrorValue = tmpInt;
                else
                    configinidata.lbAbsErrorValue = 0;
                if (double.TryParse(temp.ToString().Split(';').ElementAtOrDefault(2)?.Split(',')[0], out tmpValue))
                    configinidata.lbRelativeErrorValue = tmpValue;
                else
                    configinidata.lbRelativeErrorValue = 0;

                if (temp.ToString().Split(';')[0].Split(',').ElementAtOrDefault(1) == "Y")
                    configinidata.lbAbsErrorEnable = true;
                else
                    configinidata.lbAbsErrorEnable = false;
                if (temp.ToString().Split(';').ElementAtOrDefault(2)?.Split(',').ElementAtOrDefault(1) == "Y")
                    configinidata.lbRelativeErrorEnable = true;
                else
                    configinidata.lbRelativeErrorEnable = false;
                if (temp.ToString().Split(';').ElementAtOrDefault(1) == "&")
                    configinidata.lbIsAbsAndRelative = true;
                else
                    configinidata.lbIsAbsAndRelative = false;

                // xclbxz fills the xclb-prefixed fields using the same split. A malformed entry
                // here does not affect the entries already read.
                INIIO.GetPrivateProfileString("判断标准", "xclbxz", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (int.TryParse(temp.ToString().Split(';')[0].Split(',')[0], out tmpInt))
                    configinidata.xclbAbsErrorValue = tmpInt;
                else
                    configinidata.xclbAbsErrorValue = 0;
                if (double.TryParse(temp.ToString().Split(';').ElementAtOrDefault(2)?.Split(',')[0], out tmpValue))
                    configinidata.xclbRelativeErrorValue = tmpValue;
                else
                    configinidata.xclbRelativeErrorValue = 0;

                if (temp.ToString().Split(';')[0].Split(',').ElementAtOrDefault(1) == "Y")
                    configinidata.xclbAbsErrorEnable = true;
                else
                    configinidata.xclbAbsErrorEnable = false;
                if (temp.ToString().Split(';').ElementAtOrDefault(2)?.Split(',').ElementAtOrDefault(1) == "Y")
                    configinidata.xclbRelativeErrorEnable = true;
                else
                    configinidata.xclbRelativeErrorEnable = false;
                if (temp.ToString().Split(';').ElementAtOrDefault(1) == "&")
                    configinidata.xclbIsAbsAndRelative = true;
                else
                    configinidata.xclbIsAbsAndRelative = false;

                // zjxz fills the zj-prefixed fields. The absolute part must be an integer, so
                // "12.5,Y;|;3,Y" gives zjAbsErrorValue 0 and zjRelativeErrorValue 3.
                INIIO.GetPrivateProfileString("判断标准", "zjxz", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (int.TryParse(temp.ToString().Split(';')[0].Split(',')[0], out tmpInt))
                    configinidata.zjAbsErrorValue = tmpInt;
                else
                    configinidata.zjAbsErrorValue = 0;
                if (double.TryParse(temp.ToString().Split(';').ElementAtOrDefault(2)?.Split(',')[0], out tmpValue))
                    configinidata.zjRelativeErrorValue = tmpValue;
                else
                    configinidata.zjRelativeErrorValue = 0;

                if (temp.ToString().Split(';')[0].Split(',').ElementAtOrDefault(1) == "Y")
                    configinidata.zjAbsErrorEnable = true;
                else
                    configinidata.zjAbsErrorEnable = false;
                if (temp.ToString().Split(';').ElementAtOrDefault(2)?.Split(',').ElementAtOrDefault(1) == "Y")
                    configinidata.zjRelativeErrorEnable = true;
                else
                    configinidata.zjRelativeErrorEnable = false;
                if (temp.ToString().Split(';').ElementAtOrDefault(1) == "&")
                    configinidata.zjIsAbsAndRelative = true;
                else
                    configinidata.zjIsAbsAndRelative = false;

                // xczjxz is the last tolerance entry and fills the xczj-prefixed fields with the
                // same rules.
                INIIO.GetPrivateProfileString("判断标准", "xczjxz", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (int.TryParse(temp.ToString().Split(';')[0].Split(',')[0], out tmpInt))
                    configinidata.xczjAbsErrorValue = tmpInt;
                else
                    configinidata.xczjAbsErrorValue = 0;
                if (double.TryParse(temp.ToString().Split(';').ElementAtOrDefault(2)?.Split(',')[0], out tmpValue))
                    configinidata.xczjRelativeErrorValue = tmpValue;
                else
                    configinidata.xczjRelativeErrorValue = 0;

                if (temp.ToString().Split(';')[0].Split(',').ElementAtOrDefault(1) == "Y")
                    configinidata.xczjAbsErrorEnable = true;
                else
                    configinidata.xczjAbsErrorEnable = false;
                if (temp.ToString().Split(';').ElementAtOrDefault(2)?.Split(',').ElementAtOrDefault(1) == "Y")
                    configinidata.xczjRelativeErrorEnable = true;
                else
                    configinidata.xczjRelativeErrorEnable = false;
                if (temp.ToString().Split(';').ElementAtOrDefault(1) == "&")
                    configinidata.xczjIsAbsAndRelative = true;
                else
                    configinidata.xczjIsAbsAndRelative = false;


                // These item flags are read whatever form the tolerance entries above have.
                INIIO.GetPrivateProfileString("判断标准", "length", "", temp, 2 * 1024, ".\\appConfig.ini");
                // A flag is true only for the exact text "Y", with no Trim or upper-casing, so "y"
                // or "Y " reads as false, and so does a missing key.
                if (temp.ToString() == "Y")
                    configinidata.Length = true;
                else
                    configinidata.Length = false;
                INIIO.GetPrivateProfileString("判断标准", "width", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (temp.ToString() == "Y")
                    configinidata.Width = true;
                else
                    configinidata.Width = false;
                INIIO.GetPrivateProfileString("判断标准", "height", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (temp.ToString() == "Y")
                    configinidata.Height = true;
                else
                    configinidata.Height = false;
                INIIO.GetPrivateProfileString("判断标准", "hxlength", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (temp.ToString() == "Y")
                    configinidata.Hxlength = true;
                else
                    configinidata.Hxlength = false;
                INIIO.GetPrivateProfileString("判断标准", "hxwidth", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (temp.ToString() == "Y")
                    configinidata.Hxwidth = true;
                else
                    configinidata.Hxwidth = false;
                INIIO.GetPrivateProfileString("判断标准", "hxheight", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (temp.ToString() == "Y")
                    configinidata.Hxheight = true;
                else
                    configinidata.Hxheight = false;
                // lbheight is read here after hxheight, but saveJudgeItemData writes it before
                // hxlength. Each lookup is by key, so the order has no effect.
                INIIO.GetPrivateProfileString("判断标准", "lbheight", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (temp.ToString() == "Y")
                    configinidata.Lbheight = true;
                else
                    configinidata.Lbheight = false;
                INIIO.GetPrivateProfileString("判断标准", "zj", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (temp.ToString() == "Y")
                    configinidata.Zj = true;
                else
                    configinidata.Zj = false;
                INIIO.GetPrivateProfileString("判断标准", "zz", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (temp.ToString() == "Y")
                    configinidata.Zz = true;
                else
                    configinidata.Zz = false;
                INIIO.GetPrivateProfileString("判断标准", "detailReport", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (temp.ToString() == "Y")
                    configinidata.Detailreport = true;
                else
                    configinidata.Detailreport = false;

                // The xc-prefixed flags use the same exact "Y" test as the first set above.
                INIIO.GetPrivateProfileString("判断标准", "xclength", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (temp.ToString() == "Y")
                    configinidata.xcLength = true;
                else
                    configinidata.xcLength = false;
                INIIO.GetPrivateProfileString("判断标准", "xcwidth", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (temp.ToString() == "Y")
                    configinidata.xcWidth = true;
                else
                    configinidata.xcWidth = false;
                INIIO.GetPrivateProfileString("判断标准", "xcheight", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (temp.ToString() == "Y")
                    configinidata.xcHeight = true;
                else
                    configinidata.xcHeight = false;
                INIIO.GetPrivateProfileString("判断标准", "xchxlength", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (temp.ToString() == "Y")
                    configinidata.xcHxlength = true;
                else
                    configinidata.xcHxlength = false;
                INIIO.GetPrivateProfileString("判断标准", "xchxwidth", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (temp.ToString() == "Y")
                    configinidata.xcHxwidth = true;
                else
                    configinidata.xcHxwidth = false;
                INIIO.GetPrivateProfileString("判断标准", "xchxheight", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (temp.ToString() == "Y")
                    configinidata.xcHxheight = true;
                else
                    configinidata.xcHxheight = false;
                INIIO.GetPrivateProfileString("判断标准", "xclbheight", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (temp.ToString() == "Y")
                    configinidata.xcLbheight = true;
                else
                    configinidata.xcLbheight = false;
                INIIO.GetPrivateProfileString("判断标准", "xczj", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (temp.ToString() == "Y")
                    configinidata.xcZj = true;
                else
                    configinidata.xcZj = false;
                INIIO.GetPrivateProfileString("判断标准", "xczz", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (temp.ToString() == "Y")
                    configinidata.xcZz = true;
                else
                    configinidata.xcZz = false;
                INIIO.GetPrivateProfileString("判断标准", "xcdetailReport", "", temp, 2 * 1024, ".\\appConfig.ini");
                if (temp.ToString() == "Y")
                    configinidata.Xcdetailreport = true;
                else
                    configinidata.Xcdetailreport = false;
                // The weight limits are a plain "abs,rel" pair with no flags or operator. An entry
                // without a comma gives a relative limit of 0, and the entries after it are read.
                INIIO.GetPrivateProfileString("判断标准", "重中型整备质量", "", temp, 2 * 1024, ".\\appConfig.ini");
                // The absolute part is an int and the relative part a double. "100,2.5" gives
                // ZzxzzabsError 100 and ZzxzzrelError 2.5, while "100.5,2" gives ZzxzzabsError 0
                // because int.TryParse rejects the decimal point.
                if (int.TryParse(temp.ToString().Split(',')[0], out tmpInt))
                    configinidata.ZzxzzabsError = tmpInt;
                else
                    configinidata.ZzxzzabsError = 0;
                if (double.TryParse(temp.ToString().Split(',').ElementAtOrDefault(1), out tmpValue))
                    configinidata.ZzxzzrelError = tmpValue;
                else
                    configinidata.ZzxzzrelError = 0;
                INIIO.GetPrivateProfileString("判断标准", "轻微型整备质量", "", temp, 2 * 1024, ".\\appConfig.ini");
                // Same abs,rel rule for the light-vehicle weight limits. A missing key gives 0 for
                // both parts.
                if (int.TryParse(temp.ToString().Split(',')[0], out tmpInt))
                    configinidata.QwxzzabsError = tmpInt;
                else
                    configinidata.QwxzzabsError = 0;
                if (double.TryParse(temp.ToString().Split(',').ElementAtOrDefault(1), out tmpValue))
                    configinidata.QwxzzrelError = tmpValue;
                else
                    configinidata.QwxzzrelError = 0;
                INIIO.GetPrivateProfileString("判断标准", "低速汽车", "", temp, 2 * 1024, ".\\appConfig.ini");
                // Same abs,rel rule for the last weight limit. This is the final read before the
                // object is returned.
                if (int.TryParse(temp.ToString().Split(',')[0], out tmpInt))
                    configinidata.DszzabsError = tmpInt;
                else
                    configinidata.DszzabsError = 0;
                if (double.TryParse(temp.ToString().Split(',').ElementAtOrDefault(1), out tmpValue))
                    configinidata.DszzrelError = tmpValue;
                else
                    configinidata.DszzrelError = 0;
            }
            catch
            {
            }
            // Returned on every path, including after a swallowed exception, so a partly filled
            // object looks the same to the caller as a complete one.
            return configinidata;
        }
        #endregion
        #endregion
    }
}
