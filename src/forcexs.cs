/*
 * Holds two doubles, Leftzz and Rightzz, two integer zero values for the same sides, and an
 * integer FilterPoints. All start at zero and nothing bounds them, so a zero or negative
 * FilterPoints is stored as is.
 */
namespace configIni
{
    public class forcexs
    {
        private double leftzz;
        private double rightzz;
        private int leftzzzero;
        private int rightzzzero;
        private int filterPoints;

        public double Leftzz { get => leftzz; set => leftzz = value; }
        public double Rightzz { get => rightzz; set => rightzz = value; }
        public int Leftzzzero { get => leftzzzero; set => leftzzzero = value; }
        public int Rightzzzero { get => rightzzzero; set => rightzzzero = value; }
        public int FilterPoints { get => filterPoints;set=>filterPoints= value; }
    }
}
