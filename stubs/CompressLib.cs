// Replacement for the maker's absent CompressLib library (stored attachments are zip files holding
// one entry), and for WiX DTF's Microsoft.Deployment.Compression.Cab.CabInfo that ImportData uses
// on v1 attachments: it needs Windows' cabinet.dll, so here Debian's cabextract unpacks the CAB.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;

namespace CompressLib
{
    internal static class PathText
    {
        /// <summary>The callers' backslash paths as native ones.</summary>
        internal static string Native(string path)
        {
            return Path.DirectorySeparatorChar == '/' ? path.Replace('\\', '/') : path;
        }
    }

    public static class Zip
    {
        /// <summary>Writes dst as a zip holding src. level 0 stores, 1-3 favours speed, more favours size.
        /// storePath keeps src's full path as the entry name; false keeps the file name only.</summary>
        public static void CompressFile(string src, string dst, int level, bool storePath)
        {
            src = PathText.Native(src); dst = PathText.Native(dst);
            CompressionLevel cl = level <= 0 ? CompressionLevel.NoCompression
                                : level <= 3 ? CompressionLevel.Fastest : CompressionLevel.Optimal;
            string entryName = storePath ? src.Replace('\\', '/').TrimStart('/') : Path.GetFileName(src);
            if (File.Exists(dst)) File.Delete(dst);
            using (FileStream fs = new FileStream(dst, FileMode.CreateNew))
            using (ZipArchive zip = new ZipArchive(fs, ZipArchiveMode.Create))
            using (Stream entry = zip.CreateEntry(entryName, cl).Open())
            using (FileStream input = File.OpenRead(src))
                input.CopyTo(entry);
        }

        /// <summary>Unpacks the first entry of the zip src into the folder dstDir (existing file
        /// overwritten) and returns the unpacked file's path.</summary>
        public static string DecompressFile(string src, string dstDir)
        {
            using (ZipArchive zip = ZipArchiveOpen(src))
            {
                if (zip.Entries.Count == 0) throw new InvalidDataException("Archive vide : " + src);
                ZipArchiveEntry e = zip.Entries[0];
                dstDir = PathText.Native(dstDir);
                Directory.CreateDirectory(dstDir);
                string dst = Path.Combine(dstDir, Path.GetFileName(e.FullName.Replace('\\', '/')));
                using (Stream input = e.Open())
                using (FileStream output = new FileStream(dst, FileMode.Create))
                    input.CopyTo(output);
                return dst;
            }
        }

        private static ZipArchive ZipArchiveOpen(string src)
        {
            return new ZipArchive(File.OpenRead(PathText.Native(src)), ZipArchiveMode.Read, false);
        }
    }
}

namespace Microsoft.Deployment.Compression.Cab
{
    /// <summary>A CAB archive, unpacked through Debian's cabextract.</summary>
    public class CabInfo
    {
        public string FullName { get; private set; }

        public CabInfo(string path) { FullName = CompressLib.PathText.Native(path); }

        /// <summary>Unpacks every file of the archive into destDirectory; throws on failure.</summary>
        public void Unpack(string destDirectory)
        {
            destDirectory = CompressLib.PathText.Native(destDirectory);
            if (!File.Exists(FullName)) throw new FileNotFoundException("Archive introuvable", FullName);
            ProcessStartInfo psi = new ProcessStartInfo("cabextract")
            {
                Arguments = "-q -d \"" + destDirectory + "\" \"" + FullName + "\"",
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                CreateNoWindow = true
            };
            using (Process p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEnd();
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new IOException("cabextract : " + err.Trim());
            }
        }
    }
}
