// Replacement for the maker's absent NetLib library: an internet reachability check (a TCP connection
// to a public host with a short timeout, so an offline machine answers false) and the SMTP host list.
using System;
using System.Net.Sockets;

namespace NetLib
{
    public static class Internet
    {
        /// <summary>Host and port probed by IsConnected.</summary>
        public static string Host = "www.example.com";
        public static int Port = 80;

        /// <summary>True when a TCP connection to Host:Port opens within two seconds.</summary>
        public static bool IsConnected()
        {
            TcpClient client = new TcpClient();
            try
            {
                return client.ConnectAsync(Host, Port).Wait(2000) && client.Connected;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                try { client.Close(); } catch (Exception) { }
            }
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
