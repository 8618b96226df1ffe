/*
 * Keeps network endpoints for left, right and front laser sensors, an LED unit and a camera, all
 * as plain strings. The class only stores values, and each one reads as null until a caller
 * assigns it.
 */
namespace configIni
{
    public class IPdata
    {
        private string leftlasersensorIP;
        private string rightlasersensorIP;
        private string frontlasersensorIP;
        /// <summary>
        /// Ports are strings rather than numbers, so any text is accepted. A caller that needs an
        /// integer port must parse it and handle bad input itself.
        /// </summary>
        private string leftlaserport;
        private string rightlaserport;
        private string frontlaserport;
        private string ledIP;
        private string ledPort;
        private string cameraIP;
        private string cameraPort;

        
        /// <summary>
        /// No property checks address format, so an empty or malformed address is stored and
        /// returned unchanged.
        /// </summary>
        public string LEFTLASERSENSORIP
        {
            get { return leftlasersensorIP; }
            set { leftlasersensorIP = value; }
        }
        public string RIGHTLASERSENSORIP
        {
            get { return rightlasersensorIP; }
            set { rightlasersensorIP = value; }
        }
        public string FRONTLASERSENSORIP
        {
            get { return frontlasersensorIP; }
            set { frontlasersensorIP = value; }
        }
        /// <summary>
        /// The port properties use mixed-case names such as Leftlaserport, while the address
        /// properties are all caps. Code that refers to them by name must match each spelling
        /// exactly.
        /// </summary>
        public string Leftlaserport
        {
            get { return leftlaserport; }
            set { leftlaserport = value; }
        }
        public string Rightlaserport
        {
            get { return rightlaserport; }
            set { rightlaserport = value; }
        }
        public string Frontlaserport
        {
            get { return frontlaserport; }
            set { frontlaserport = value; }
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
        public string CAMERAIP
        {
            get { return cameraIP; }
            set { cameraIP = value; }
        }
        public string CAMERAPORT
        {
            get { return cameraPort; }
            set { cameraPort = value; }
        }
    }
}
