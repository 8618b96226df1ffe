/*
 * Holds two strings, LEDCOM and LEDSTRING, with plain get/set; both are null until assigned and
 * accept any text, including empty.
 */
namespace configIni
{
    public class FPGAdata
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
