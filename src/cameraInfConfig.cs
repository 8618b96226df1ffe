/*
 * Holds connection settings for a front and a back camera in two parallel sets of five fields
 * each: address, port, login name, login password and a usage flag. Ports here are ints, unlike
 * the string ports in IPdata, and both IsUsed flags start false.
 */
namespace configIni
{
    public class cameraInfConfig
    {
        private string frontCameraIP;
        private int frontPort;
        private string frontLoginName;
        /// <summary>
        /// Login passwords are kept as ordinary strings in memory and returned as given.
        /// </summary>
        private string frontLoginPassword;
        private bool frontIsUsed;

        private string backCameraIP;
        private int backPort;
        private string backLoginName;
        private string backLoginPassword;
        private bool backIsUsed;

        public string FrontCameraIP { get => frontCameraIP; set => frontCameraIP = value; }
        public int FrontPort { get => frontPort; set => frontPort = value; }
        public string FrontLoginName { get => frontLoginName; set => frontLoginName = value; }
        public string FrontLoginPassword { get => frontLoginPassword; set => frontLoginPassword = value; }
        public bool FrontIsUsed { get => frontIsUsed; set => frontIsUsed = value; }
        public string BackCameraIP { get => backCameraIP; set => backCameraIP = value; }
        public int BackPort { get => backPort; set => backPort = value; }
        public string BackLoginName { get => backLoginName; set => backLoginName = value; }
        public string BackLoginPassword { get => backLoginPassword; set => backLoginPassword = value; }
        public bool BackIsUsed { get => backIsUsed; set => backIsUsed = value; }
    }
}
