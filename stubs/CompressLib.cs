// Replacement for the maker's absent CompressLib library (stored attachments are zip files holding
// one entry), and for WiX DTF's Microsoft.Deployment.Compression.Cab.CabInfo that ImportData uses
// on v1 attachments: it needs Windows' cabinet.dll, so here Debian's cabextract unpacks the CAB.
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using CommonLib;

namespace CompressLib
{
    public static class Zip
    {
        /// <summary>Writes dst as a zip holding src under its file name (both callers ask for level 5 and no
        /// stored path).</summary>
        public static void CompressFile(string src, string dst, int level, bool storePath)
        {
            src = Files.Native(src);
            using (ZipArchive zip = new ZipArchive(new FileStream(Files.Native(dst), FileMode.Create), ZipArchiveMode.Create))
            using (Stream entry = zip.CreateEntry(Path.GetFileName(src), CompressionLevel.Optimal).Open())
            using (FileStream input = File.OpenRead(src))
                input.CopyTo(entry);
        }

        /// <summary>Unpacks the first entry of the zip src into the folder dstDir (existing file
        /// overwritten) and returns the unpacked file's path.</summary>
        public static string DecompressFile(string src, string dstDir)
        {
            using (ZipArchive zip = new ZipArchive(File.OpenRead(Files.Native(src)), ZipArchiveMode.Read))
            {
                ZipArchiveEntry e = zip.Entries[0];
                string dst = Path.Combine(Files.Native(dstDir), Path.GetFileName(e.FullName.Replace('\\', '/')));
                using (Stream input = e.Open())
                using (FileStream output = new FileStream(dst, FileMode.Create))
                    input.CopyTo(output);
                return dst;
            }
        }
    }
}

namespace Microsoft.Deployment.Compression.Cab
{
    /// <summary>A CAB archive, unpacked through Debian's cabextract.</summary>
    public class CabInfo
    {
        private readonly string file;

        public CabInfo(string path) { file = CommonLib.Files.Native(path); }

        /// <summary>Unpacks every file of the archive into destDirectory; throws on failure.</summary>
        public void Unpack(string destDirectory)
        {
            ProcessStartInfo psi = new ProcessStartInfo("cabextract", "-q -d \"" + CommonLib.Files.Native(destDirectory) + "\" \"" + file + "\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true
            };
            using (Process p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new IOException("cabextract : " + err.Trim());
            }
        }
    }
}
