/*
 * Groups measurement background settings as a plain mutable object. These include laser mode and
 * per-side sensor strings, distances and a width as ints, several option strings, and one bool. No
 * value is parsed or validated, so text is returned exactly as stored. Ints default to 0 and
 * strings to null.
 */
namespace configIni
{
    public class backgrounddata
    {
        private string lasermode;
        private string leftlasersensor;
        private string rightlasersensor;
        private string frontlasersensor;
        private int width;
        private int startdistance;
        private int startlength;
        private string measuremode;
        private string voice;
        private string zj;
        private string zz;
        /// <summary>
        /// LeftBeforeRight is an int rather than a bool, so it can hold any integer, not just 0 and
        /// 1.
        /// </summary>
        private int leftBeforeRight;
        /// <summary>
        /// Height, Gb1589 and Picture2Dsaved are strings. Any comparison a reader makes against
        /// them depends on the exact stored text, including case and whitespace.
        /// </summary>
        private string height;
        private string gb1589;
        private string picture2Dsaved;
        private int gcQgDistance;
        /// <summary>
        /// AngleXz is the only bool in this class and defaults to false.
        /// </summary>
        private bool angleXz;


        public string LASERMODE
        {
            get { return lasermode; }
            set { lasermode = value; }
        }
        public string LEFTLASERSENSOR
        {
            get { return leftlasersensor; }
            set { leftlasersensor = value; }
        }
        public string RIGHTLASERSENSOR
        {
            get { return rightlasersensor; }
            set { rightlasersensor = value; }
        }
        public string FRONTLASERSENSOR
        {
            get { return frontlasersensor; }
            set { frontlasersensor = value; }
        }
        public int WIDTH
        {
            get { return width; }
            set { width = value; }
        }
        public int STARTDISTANCE
        {
            get { return startdistance; }
            set { startdistance = value; }
        }
        public int STARTLENGTH
        {
            get { return startlength; }
            set { startlength = value; }
        }
        public string MEASUREMODE
        {
            get { return measuremode; }
            set { measuremode = value; }
        }
        public string VOICE
        {
            get { return voice; }
            set { voice = value; }
        }
        public string Zj
        {
            get { return zj; }
            set { zj = value; }
        }
        public string Zz
        {
            get { return zz; }
            set { zz = value; }
        }
        public int LeftBeforeRight { get => leftBeforeRight; set => leftBeforeRight = value; }
        public string Height { get => height; set => height = value; }
        public string Gb1589 { get => gb1589; set => gb1589 = value; }
        public string Picture2Dsaved { get => picture2Dsaved; set => picture2Dsaved = value; }
        public int GcQgDistance { get => gcQgDistance; set => gcQgDistance = value; }
        public bool AngleXz { get => angleXz; set => angleXz = value; }
    }
}
