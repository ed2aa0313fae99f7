// Stand-in for SevenZipSharp's SevenZipExtractor (which drives the native 7z.dll). NORRIRA.Route hands it the .zip
// archives a route is opened from, so it reads zip archives through System.IO.Compression: it lists the files of the
// archive and extracts those asked for. Only the members that NORRIRA.Route calls are here.
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace SevenZip
{
    public sealed class SevenZipExtractor : IDisposable
    {
        private ZipArchive archive;

        public SevenZipExtractor(string archiveFullName)
        {
            archive = new ZipArchive(File.OpenRead(archiveFullName), ZipArchiveMode.Read, false);
        }

        /// <summary>
        /// The names of the files in the archive (folders left out).
        /// </summary>
        public ReadOnlyCollection<string> ArchiveFileNames
        {
            get
            {
                return archive.Entries.Where(entry => entry.Name.Length > 0)
                    .Select(entry => entry.FullName.Replace('/', Path.DirectorySeparatorChar))
                    .ToList().AsReadOnly();
            }
        }

        /// <summary>
        /// Extracts the files named (as <see cref="ArchiveFileNames"/> gives them) into <paramref name="directory"/>,
        /// keeping their folders.
        /// </summary>
        public void ExtractFiles(string directory, params string[] fileNames)
        {
            foreach (string fileName in fileNames)
            {
                string name = fileName.Replace(Path.DirectorySeparatorChar, '/');
                ZipArchiveEntry entry = archive.Entries.FirstOrDefault(e => string.Equals(e.FullName, name, StringComparison.OrdinalIgnoreCase));
                if (entry == null)
                {
                    throw new ArgumentException("The file is not in the archive: " + fileName, "fileNames");
                }

                string target = Path.Combine(directory, fileName);
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                using (Stream input = entry.Open())
                using (Stream output = File.Create(target))
                {
                    input.CopyTo(output);
                }
            }
        }

        public void Dispose()
        {
            if (archive != null)
            {
                archive.Dispose();
                archive = null;
            }
        }
    }
}
