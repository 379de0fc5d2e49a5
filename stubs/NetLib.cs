// Replacement for the maker's absent NetLib library: an internet reachability check (a TCP connection
// to the host a setting names, with a short timeout, so an offline machine answers false) and the SMTP host list.
using System;
using System.Net.Sockets;

namespace NetLib
{
    public static class Internet
    {
        /// <summary>True when a TCP connection opens within two seconds to the setting "InternetProbe" ("host:port",
        /// registry value under AppData.SoftwareRegKey, else the .config appSetting); without it, false and no connection.</summary>
        public static bool IsConnected()
        {
            string setting = RegistryLib.Value.Read(AppLib.AppData.SoftwareRegKey, "InternetProbe",
                System.Configuration.ConfigurationManager.AppSettings["InternetProbe"] ?? "");
            if (setting == "") return false;
            string[] probe = setting.Split(':');
            using (TcpClient client = new TcpClient())
                try { return client.ConnectAsync(probe[0], probe.Length > 1 ? int.Parse(probe[1]) : 80).Wait(2000) && client.Connected; }
                catch (Exception) { return false; }
        }
    }

    namespace Email.Smtp
    {
        public static class Server
        {
            /// <summary>Well-known outgoing mail servers offered in the settings.</summary>
            public static string[] List = new string[]
            {
                "smtp.orange.fr", "smtp.free.fr", "smtp.sfr.fr", "smtp.laposte.net", "smtp.bbox.fr",
                "smtp.gmail.com", "smtp.office365.com", "smtp-mail.outlook.com", "smtp.mail.yahoo.com"
            };
        }
    }
}
