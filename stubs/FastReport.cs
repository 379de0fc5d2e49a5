// Replacement for the absent third-party FastReport library: the program only registers the SQLite data
// connection type with it at start. FastReport is not served here and the report stand-in (ReportLib) reads
// the database itself, so the registration is only kept in a list.
using System;
using System.Collections.Generic;

namespace FastReport.Utils
{
    public static class RegisteredObjects
    {
        public static readonly List<Type> Connections = new List<Type>();

        public static void AddConnection(Type connectionType)
        {
            if (!Connections.Contains(connectionType)) Connections.Add(connectionType);
        }
    }
}

namespace FastReport.Data
{
    public class SQLiteDataConnection
    {
    }
}
