// Replacement for the maker's absent SLib library (its copy-protection layer): a plain stand-in.
// The maker's key check is not rebuilt: no key is ever accepted here, and nothing is erased or sent.
namespace SLib
{
    /// <summary>Serial-key hooks called by fMain.</summary>
    public static class sk
    {
        /// <summary>Checks a registration key: always refused (false), since no key validates in this build.</summary>
        public static bool Check(string key, bool online) { return false; }

        /// <summary>Tells whether a key is a known illegal one; none is known here.</summary>
        public static bool IllKey(string key) { return false; }

        /// <summary>Called after a compaction when the key is bad; nothing to delete here.</summary>
        public static void Delete() { }

        /// <summary>First-launch bookkeeping; nothing is recorded here.</summary>
        public static void CheckFirstLaunch() { }

        /// <summary>Start-up error report: written to the trace instead of being sent to the maker.</summary>
        public static void CheckFalsePositive(string message)
        {
            System.Diagnostics.Trace.WriteLine("[SLib] " + message);
        }
    }

    /// <summary>End-of-support check of the running version.</summary>
    public static class NoSupportVersion
    {
        /// <summary>True closes the program; this version is supported, so false.</summary>
        public static bool Check(string url) { return false; }
    }

    /// <summary>Called by the contract editor's start-up probe.</summary>
    public static class DownTable
    {
        /// <summary>Its effect in the maker's library is unknown; harmless here.</summary>
        public static void Create(string name) { }
    }
}
