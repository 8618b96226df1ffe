/*
 * Holds a printer name and an auto-print setting. IsAutoPrint is a string, not a bool, so its text
 * is returned exactly as stored.
 */
namespace configIni
{
    public class printerConfig
    {
        private string printerName;
        private string isAutoPrint;

        public string PrinterName { get => printerName; set => printerName = value; }
        public string IsAutoPrint { get => isAutoPrint; set => isAutoPrint = value; }
    }
}
