/*
 * Holds application-level settings: a path string, a default IP string and two flags, AutoStart
 * and DisplayData. The strings start as null and the flags start as false.
 */
namespace configIni{
    public class app
    {
        private string path;
        private string defaultIP;
        private bool autoStart;

        public string Path
        {
            get { return path; }
            set { path = value; }
        }


        public string DefaultIP
        {
            get { return defaultIP;}
            set { defaultIP = value; }
        }
        public bool AutoStart
        {
            get { return autoStart; }
            set { autoStart = value; }
        }
        /// <summary>
        /// DisplayData is an auto-property; it behaves like the field-backed properties above, only
        /// without a named field.
        /// </summary>
        public bool DisplayData { get; set; }
    }
}
