// Replacement for the absent third-party FastReport library: the program only registers the SQLite data
// connection type with it at start. FastReport is not served here and the report stand-in (ReportLib) reads
// the database itself, so the registration has nothing to do.
using System;

namespace FastReport.Utils
{
    public static class RegisteredObjects
    {
        public static void AddConnection(Type connectionType) { }
    }
}

namespace FastReport.Data
{
    public class SQLiteDataConnection
    {
    }
}
