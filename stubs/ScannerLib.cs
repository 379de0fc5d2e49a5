// Replacement for the maker's absent ScannerLib library (scanner settings): a plain stand-in that
// keeps the chosen scanner's name per product (RegistryLib settings).
namespace ScannerLib
{
    public static class Config
    {
        /// <summary>The chosen scanner ("" = none); set by the scanner dialog.</summary>
        public static string ScannerName = "";

        private static string RegKey(string softName) { return @"Software\PeldeNex\" + softName + @"\Scanner"; }

        public static void Load(string softName)
        {
            ScannerName = RegistryLib.Value.Read(RegKey(softName), "Scanner", "");
        }

        public static void Save(string softName)
        {
            RegistryLib.Value.Write(RegKey(softName), "Scanner", ScannerName ?? "");
        }
    }
}
