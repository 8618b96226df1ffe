/*
 * Holds twelve integer settings for a channel record as a plain mutable object with no logic of
 * its own. Every field starts at 0 until a caller sets it, and nothing here reads, saves or
 * range-checks the values, so negative or zero values are kept as given.
 */
namespace configIni
{
    public class CHANELdata
    {
        private int leftZz;
        private int rightZz;
        private int zjgd;
        private int zjgdeffctive;
        private int zzjgd;
        private int zzjgdeffctive;
        private int zzdwgd;
        private int zzdwgdeffctive;
        private int zzcgd;
        private int zzcgdeffctive;
        private int zztestgd;
        private int zztestgdeffctive;


        /// <summary>
        /// LEFTZZ and RIGHTZZ use full get/set blocks, while the rest use expression bodies. Both
        /// forms only pass the value straight through to the backing field.
        /// </summary>
        public int LEFTZZ
        {
            get { return leftZz; }
            set { leftZz = value; }
        }
        public int RIGHTZZ
        {
            get { return rightZz; }
            set { rightZz = value; }
        }
        /// <summary>
        /// Each base value such as Zjgd has an "effctive" companion that holds a separate int.
        /// Setting one never changes the other, so a caller that needs them to match must set both.
        /// </summary>
        public int Zjgd { get => zjgd; set => zjgd = value; }
        public int Zjgdeffctive { get => zjgdeffctive; set => zjgdeffctive = value; }
        public int Zzjgd { get => zzjgd; set => zzjgd = value; }
        public int Zzjgdeffctive { get => zzjgdeffctive; set => zzjgdeffctive = value; }
        public int Zzdwgd { get => zzdwgd; set => zzdwgd = value; }
        public int Zzdwgdeffctive { get => zzdwgdeffctive; set => zzdwgdeffctive = value; }
        public int Zzcgd { get => zzcgd; set => zzcgd = value; }
        public int Zzcgdeffctive { get => zzcgdeffctive; set => zzcgdeffctive = value; }
        public int Zztestgd { get => zztestgd; set => zztestgd = value; }
        public int Zztestgdeffctive { get => zztestgdeffctive; set => zztestgdeffctive = value; }
    }
}
