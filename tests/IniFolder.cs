using System;
using System.Globalization;
using System.IO;
using System.Text;
using Xunit;

// Every test changes the working folder, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace configIni.Tests
{
    /// <summary>
    /// Runs each test in a new temporary working folder, where configDataIni finds appConfig.ini.
    /// </summary>
    public abstract class IniFolder : IDisposable
    {
        private readonly string previous = Directory.GetCurrentDirectory();
        private readonly string folder = Path.Combine(Path.GetTempPath(), "configIni-" + Guid.NewGuid().ToString("N"));
        protected readonly configDataIni config = new configDataIni();

        protected IniFolder()
        {
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        protected static void WriteIni(string text)
        {
            File.WriteAllText("appConfig.ini", text, new UTF8Encoding(false));
        }

        protected static string ReadIni()
        {
            return File.ReadAllText("appConfig.ini", new UTF8Encoding(false));
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(previous);
            Directory.Delete(folder, true);
        }
    }
}
