/*
 * Holds LED settings as plain get/set members with no checks: an on/off flag, a type string, COM
 * and string fields, and an IP and port pair. Both the COM pair and the IP pair can be filled at
 * once; this class does not choose between them. LEDPORT is a string and is never parsed here. LED
 * defaults to false and the strings to null.
 */
namespace configIni
{
    public class leddata
    {
        private bool led;
        private string ledType;
        private string ledCom;
        private string ledString;
        private string ledIP;
        private string ledPort;
        public bool LED
        {
            get { return led; }
            set { led = value; }
        }
        public string LEDTYPE
        {
            get { return ledType; }
            set { ledType = value; }
        }
        public string LEDCOM
        {
            get { return ledCom; }
            set { ledCom = value; }
        }
        public string LEDSTRING
        {
            get { return ledString; }
            set { ledString = value; }
        }
        public string LEDIP
        {
            get { return ledIP; }
            set { ledIP = value; }
        }
        public string LEDPORT
        {
            get { return ledPort; }
            set { ledPort = value; }
        }
    }
}
