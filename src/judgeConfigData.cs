/*
 * Holds error-limit settings and bool selection flags as plain values, with no logic that applies
 * them. Six groups of five fields share one pattern: an int absolute error value, its enable flag,
 * a double relative error value, its enable flag, and an IsAbsAndRelative flag. The groups are
 * unprefixed or prefixed xc, zj, xczj, lb and xclb. After them come three absolute/relative pairs,
 * then two parallel sets of ten bool flags, one unprefixed and one prefixed xc. How the enable
 * flags and IsAbsAndRelative combine is decided by callers, not here.
 */
namespace configIni
{
    public class judgeConfigData
    {
        /// <summary>
        /// Absolute error values are ints and relative ones are doubles, so an absolute limit
        /// cannot hold a fraction. A caller assigning 2.5 must cast it, which truncates it to 2.
        /// </summary>
        private int absErrorValue;
        private bool absErrorEnable;
        private double relativeErrorValue;
        private bool relativeErrorEnable;
        /// <summary>
        /// IsAbsAndRelative is independent of both enable flags; setting it does not switch either
        /// check on or off in this class.
        /// </summary>
        private bool isAbsAndRelative;        

        /// <summary>
        /// The xc group repeats the first group field for field. Each group keeps its own values,
        /// so updating one never affects another.
        /// </summary>
        private int xcabsErrorValue;
        private bool xcabsErrorEnable;
        private double xcrelativeErrorValue;
        private bool xcrelativeErrorEnable;
        private bool xcisAbsAndRelative;

        private int zjabsErrorValue;
        private bool zjabsErrorEnable;
        private double zjrelativeErrorValue;
        private bool zjrelativeErrorEnable;
        private bool zjisAbsAndRelative;

        private int xczjabsErrorValue;
        private bool xczjabsErrorEnable;
        private double xczjrelativeErrorValue;
        private bool xczjrelativeErrorEnable;
        private bool xczjisAbsAndRelative;

        private int lbabsErrorValue;
        private bool lbabsErrorEnable;
        private double lbrelativeErrorValue;
        private bool lbrelativeErrorEnable;
        private bool lbisAbsAndRelative;

        private int xclbabsErrorValue;
        private bool xclbabsErrorEnable;
        private double xclbrelativeErrorValue;
        private bool xclbrelativeErrorEnable;
        private bool xclbisAbsAndRelative;

        /// <summary>
        /// These three absolute/relative pairs have no enable or IsAbsAndRelative flags of their
        /// own.
        /// </summary>
        private int zzxzzabsError;
        private double zzxzzrelError;
        private int qwxzzabsError;
        private double qwxzzrelError;
        private int dszzabsError;
        private double dszzrelError;

        /// <summary>
        /// Ten bool flags declared on one line, all starting false. They match one-to-one with the
        /// xc-prefixed set below.
        /// </summary>
        private bool length, width, height, lbheight, hxlength, hxwidth, hxheight,zj,zz,detailreport;

        private bool xclength,xcwidth, xcheight, xclbheight, xchxlength, xchxwidth, xchxheight, xczj, xczz, xcdetailreport;

        /// <summary>
        /// Property names keep the lower-case field prefix (xcAbsErrorValue, zjAbsErrorValue),
        /// while the unprefixed group starts with a capital. Any code that looks members up by name
        /// must match each spelling exactly.
        /// </summary>
        public int AbsErrorValue { get => absErrorValue; set => absErrorValue = value; }
        public bool AbsErrorEnable { get => absErrorEnable; set => absErrorEnable = value; }
        public double RelativeErrorValue { get => relativeErrorValue; set => relativeErrorValue = value; }
        public bool RelativeErrorEnable { get => relativeErrorEnable; set => relativeErrorEnable = value; }
        public bool IsAbsAndRelative { get => isAbsAndRelative; set => isAbsAndRelative = value; }
        public int xcAbsErrorValue { get => xcabsErrorValue; set => xcabsErrorValue = value; }
        public bool xcAbsErrorEnable { get => xcabsErrorEnable; set => xcabsErrorEnable = value; }
        public double xcRelativeErrorValue { get => xcrelativeErrorValue; set => xcrelativeErrorValue = value; }
        public bool xcRelativeErrorEnable { get => xcrelativeErrorEnable; set => xcrelativeErrorEnable = value; }
        public bool xcIsAbsAndRelative { get => xcisAbsAndRelative; set => xcisAbsAndRelative = value; }
        public int zjAbsErrorValue { get => zjabsErrorValue; set => zjabsErrorValue = value; }
        public bool zjAbsErrorEnable { get => zjabsErrorEnable; set => zjabsErrorEnable = value; }
        public double zjRelativeErrorValue { get => zjrelativeErrorValue; set => zjrelativeErrorValue = value; }
        public bool zjRelativeErrorEnable { get => zjrelativeErrorEnable; set => zjrelativeErrorEnable = value; }
        public bool zjIsAbsAndRelative { get => zjisAbsAndRelative; set => zjisAbsAndRelative = value; }
        public int xczjAbsErrorValue { get => xczjabsErrorValue; set => xczjabsErrorValue = value; }
        public bool xczjAbsErrorEnable { get => xczjabsErrorEnable; set => xczjabsErrorEnable = value; }
        public double xczjRelativeErrorValue { get => xczjrelativeErrorValue; set => xczjrelativeErrorValue = value; }
        public bool xczjRelativeErrorEnable { get => xczjrelativeErrorEnable; set => xczjrelativeErrorEnable = value; }
        public bool xczjIsAbsAndRelative { get => xczjisAbsAndRelative; set => xczjisAbsAndRelative = value; }
        public int lbAbsErrorValue { get => lbabsErrorValue; set => lbabsErrorValue = value; }
        public bool lbAbsErrorEnable { get => lbabsErrorEnable; set => lbabsErrorEnable = value; }
        public double lbRelativeErrorValue { get => lbrelativeErrorValue; set => lbrelativeErrorValue = value; }
        public bool lbRelativeErrorEnable { get => lbrelativeErrorEnable; set => lbrelativeErrorEnable = value; }
        public bool lbIsAbsAndRelative { get => lbisAbsAndRelative; set => lbisAbsAndRelative = value; }
        public int xclbAbsErrorValue { get => xclbabsErrorValue; set => xclbabsErrorValue = value; }
        public bool xclbAbsErrorEnable { get => xclbabsErrorEnable; set => xclbabsErrorEnable = value; }
        public double xclbRelativeErrorValue { get => xclbrelativeErrorValue; set => xclbrelativeErrorValue = value; }
        public bool xclbRelativeErrorEnable { get => xclbrelativeErrorEnable; set => xclbrelativeErrorEnable = value; }
        public bool xclbIsAbsAndRelative { get => xclbisAbsAndRelative; set => xclbisAbsAndRelative = value; }

        /// <summary>
        /// Absolute parts are ints and relative parts are doubles, matching the typing of the six
        /// groups above.
        /// </summary>
        public int ZzxzzabsError { get => zzxzzabsError; set => zzxzzabsError = value; }
        public double ZzxzzrelError { get => zzxzzrelError; set => zzxzzrelError= value; }
        public int QwxzzabsError { get => qwxzzabsError; set => qwxzzabsError = value; }
        public double QwxzzrelError { get => qwxzzrelError; set => qwxzzrelError = value; }
        public int DszzabsError { get => dszzabsError; set => dszzabsError = value; }
        public double DszzrelError { get => dszzrelError; set => dszzrelError = value; }

        public bool Length { get => length; set => length= value; }
        public bool Width { get => width; set => width = value; }
        public bool Height { get => height; set => height = value; }
        public bool Lbheight { get => lbheight; set => lbheight = value; }
        public bool Hxlength { get => hxlength; set => hxlength = value; }
        public bool Hxwidth { get => hxwidth; set => hxwidth = value; }
        public bool Hxheight { get => hxheight; set => hxheight = value; }
        public bool Zj { get => zj; set => zj = value; }
        public bool Zz { get => zz; set => zz = value; }
        public bool Detailreport { get => detailreport; set => detailreport = value; }

        public bool xcLength { get => xclength;set=>xclength= value; }
        public bool xcWidth { get => xcwidth; set => xcwidth = value; }
        public bool xcHeight { get => xcheight; set => xcheight = value; }
        public bool xcLbheight { get => xclbheight; set=> xclbheight= value; }
        public bool xcHxlength { get => xchxlength; set => xchxlength = value; }
        public bool xcHxwidth { get => xchxwidth; set => xchxwidth = value; }
        public bool xcHxheight { get => xchxheight; set => xchxheight= value; }
        public bool xcZj { get => xczj; set => xczj = value; }
        public bool xcZz { get => xczz; set => xczz = value; }
        /// <summary>
        /// Xcdetailreport starts with a capital X, unlike the other xc-prefixed flag properties, so
        /// a name-based lookup needs this exact spelling.
        /// </summary>
        public bool Xcdetailreport { get => xcdetailreport; set => xcdetailreport = value; }
    }
}
