/*
 * Holds seven descriptive strings for a station and its equipment: name, address, telephone, plate
 * prefix, and equipment name, number and manufacturer. They are stored as given, with no format,
 * length or empty-value check, and an unset field reads as null.
 */
namespace configIni
{
    public class stationInf
    {
        private string stationName;
        private string stationAdd;
        private string stationTel;
        private string platePrefix;
        private string equipName;
        private string equipNumber;
        private string equipManu;

        public string StationName { get => stationName; set => stationName = value; }
        public string StationAdd { get => stationAdd; set => stationAdd = value; }
        public string StationTel { get => stationTel; set => stationTel = value; }
        public string PlatePrefix { get => platePrefix; set => platePrefix = value; }
        public string EquipName { get => equipName; set => equipName = value; }
        public string EquipNumber { get => equipNumber; set => equipNumber = value; }
        public string EquipManu { get => equipManu; set => equipManu = value; }
    }
}
