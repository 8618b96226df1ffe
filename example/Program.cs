/*
 * Calls every getter of configDataIni in turn and prints a line for each, so one run shows what
 * the whole file yields. Any write happens before the reads, so the station line near the end
 * already shows the new name.
 */
using System;
using configIni;

// Plays the caller's part: reads every part of appConfig.ini in the working folder and prints a
// few fields of each. Given one argument, it first saves that as the station name.
configDataIni config = new configDataIni();
// Exactly one argument triggers the write; none or several leave the file alone. The stored record
// is read first and only its name is changed, so the other station fields keep the values just
// read instead of being left unset.
if (args.Length == 1)
{
    stationInf station = config.getStationInfIni();
    station.StationName = args[0];
    config.saveStationInfIni(station);
}

app start = config.getapp();
Console.WriteLine($"app: path {start.Path}, default IP {start.DefaultIP}, autostart {start.AutoStart}");
sqldata sql = config.getsqldata();
Console.WriteLine($"database: {sql.USER}@{sql.SERVERIP}/{sql.NAME}");
// MEASUREMODE comes from the [measure] section, not from [background].
backgrounddata background = config.getbackgroudConfigIni();
Console.WriteLine($"background: laser mode {background.LASERMODE}, width {background.WIDTH}, measure mode {background.MEASUREMODE}");
IPdata ip = config.getIPConfigIni();
Console.WriteLine($"IP: left laser {ip.LEFTLASERSENSORIP}:{ip.Leftlaserport}, camera {ip.CAMERAIP}:{ip.CAMERAPORT}");
leddata led = config.getLEDConfigIni();
Console.WriteLine($"LED: on {led.LED}, {led.LEDTYPE} {led.LEDCOM} {led.LEDSTRING}");
amendatoryData amendatory = config.getAmendatoryConfigIni();
Console.WriteLine($"corrections: left width x{amendatory.Leftwidthamendatory}, length +{amendatory.Vehiclelengthcompensation}");
cameraInfConfig camera = config.getCameraConfigIni();
Console.WriteLine($"cameras: front {camera.FrontCameraIP}:{camera.FrontPort} used {camera.FrontIsUsed}, back used {camera.BackIsUsed}");
// LEDCOM and LEDSTRING here hold the 串口 and 配置字 values of this part's own section.
MCUdata mcu = config.getMCUConfigIni();
Console.WriteLine($"MCU: {mcu.LEDCOM} {mcu.LEDSTRING}");
FPGAdata fpga = config.getFPGAConfigIni();
Console.WriteLine($"FPGA: {fpga.LEDCOM} {fpga.LEDSTRING}");
printerConfig printer = config.getPrinterConfigIni();
Console.WriteLine($"printer: {printer.PrinterName}, auto print {printer.IsAutoPrint}");
stationInf inf = config.getStationInfIni();
Console.WriteLine($"station: {inf.StationName}, {inf.StationAdd}, plate prefix {inf.PlatePrefix}");
// A channel entry stored without a comma prints its flag as 0.
CHANELdata chanel = config.getChanelConfigIni();
Console.WriteLine($"channels: wheelbase sensor {chanel.Zjgd},{chanel.Zjgdeffctive}, axle test sensor {chanel.Zztestgd},{chanel.Zztestgdeffctive}");
forcexs force = config.getForceConfigIni();
Console.WriteLine($"torque: left {force.Leftzz}, right {force.Rightzz}, filter points {force.FilterPoints}");
zbzlConfigData zbzl = config.getZbzlConfigIni();
Console.WriteLine($"curb mass: method {zbzl.TestMethod}, stable weight {zbzl.StableWeight}, stable time {zbzl.StatbleTime}");
judgeConfigData judge = config.getJudgeConfigIni();
Console.WriteLine($"judging: outline abs {judge.AbsErrorValue} rel {judge.RelativeErrorValue}, heavy curb mass {judge.ZzxzzabsError},{judge.ZzxzzrelError}");
Console.WriteLine($"judged items: length {judge.Length}, wheelbase {judge.Zj}, detail report {judge.Detailreport}");
