/*
 * Holds three integer settings, StableWeight, TestMethod and StatbleTime, all defaulting to 0.
 * TestMethod is a plain int, so any integer is accepted rather than a fixed set of choices.
 */
namespace configIni
{
    public class zbzlConfigData
    {
        private int stableWeight;
        private int testMethod;
        private int statbleTime;

        public int StableWeight { get => stableWeight; set => stableWeight = value; }
        public int TestMethod { get => testMethod; set => testMethod = value; }
        public int StatbleTime { get => statbleTime; set => statbleTime = value; }
    }
}
