/*
 * Same shape as FPGAdata: two strings, LEDCOM and LEDSTRING, stored and returned as given and null
 * until set.
 */
namespace configIni
{
    public class MCUdata
    {
 
        private string ledCom;
        private string ledString;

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

    }
}
