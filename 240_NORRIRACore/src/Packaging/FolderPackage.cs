using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using System.Linq;
using System.Text;

namespace NORRIRA.Core.Packaging
{
    /// <summary>
    /// Written (it stood nowhere; ZipArchiveHelper, ContentTypeHelper and 054's RouteRestoreHandler use it): a package
    /// whose parts are the files of a folder, the package's name with ".tmp" appended, and whose content types are
    /// kept in that folder's [Content_Types].xml. Closed, it is compressed into a zip archive under the package's own
    /// name (where <c>createArchive</c> is set), which opens as an ordinary package.
    /// </summary>
    public class FolderPackage : Package
    {
        private const string FolderExtension = ".tmp";
        private const string ContentTypesFileName = "[Content_Types].xml";
        private const string EmptyContentTypes = "<?xml version=\"1.0\" encoding=\"utf-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\" />";

        private readonly Dictionary<Uri, FolderPackagePart> parts = new Dictionary<Uri, FolderPackagePart>();
        private readonly bool createArchive;
        private ContentTypeHelper contentTypes;

        private FolderPackage(string zipArchiveName, FileAccess access, bool createArchive)
            : base(access)
        {
            ZipArchiveName = zipArchiveName;
            PackageName = zipArchiveName + FolderExtension;
            this.createArchive = createArchive;
        }

        /// <summary>
        /// The folder that holds the parts.
        /// </summary>
        public string PackageName { get; private set; }

        /// <summary>
        /// The zip archive the package is compressed into when it is closed.
        /// </summary>
        public string ZipArchiveName { get; private set; }

        /// <summary>
        /// Opens the folder package of <paramref name="path"/> (its parts in the folder <paramref name="path"/>.tmp).
        /// </summary>
        /// <param name="createArchive">Whether closing the package compresses it into the archive <paramref name="path"/>.</param>
        public static FolderPackage Open(string path, FileMode mode, FileAccess access, bool createArchive)
        {
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }

            var package = new FolderPackage(path, access, createArchive);
            bool exists = Directory.Exists(package.PackageName);
            switch (mode)
            {
                case FileMode.Open:
                case FileMode.Truncate:
                    if (!exists)
                    {
                        throw new DirectoryNotFoundException(package.PackageName);
                    }
                    break;
                case FileMode.CreateNew:
                    if (exists)
                    {
                        throw new IOException(package.PackageName);
                    }
                    break;
                case FileMode.Create:
                    if (exists)
                    {
                        Directory.Delete(package.PackageName, true);
                    }
                    break;
            }

            Directory.CreateDirectory(package.PackageName);
            string contentTypesFile = Path.Combine(package.PackageName, ContentTypesFileName);
            if (access != FileAccess.Read && (!File.Exists(contentTypesFile) || new FileInfo(contentTypesFile).Length == 0))
            {
                File.WriteAllText(contentTypesFile, EmptyContentTypes, Encoding.UTF8);
            }

            package.contentTypes = new ContentTypeHelper(File.Open(contentTypesFile, FileMode.Open, access == FileAccess.Read ? FileAccess.Read : FileAccess.ReadWrite));
            return package;
        }

        protected override PackagePart CreatePartCore(Uri partUri, string contentType, CompressionOption compressionOption)
        {
            contentTypes.AddContentType(partUri, contentType);
            var part = new FolderPackagePart(this, partUri, contentType, compressionOption);
            using (part.GetStream(FileMode.Create, FileAccess.ReadWrite))
            {
            }
            parts[partUri] = part;
            return part;
        }

        protected override PackagePart GetPartCore(Uri partUri)
        {
            FolderPackagePart part;
            if (parts.TryGetValue(partUri, out part))
            {
                return part;
            }

            if (!File.Exists(FileName(partUri)))
            {
                return null;
            }

            part = new FolderPackagePart(this, partUri, contentTypes.GetContentType(partUri), CompressionOption.NotCompressed);
            parts[partUri] = part;
            return part;
        }

        protected override void DeletePartCore(Uri partUri)
        {
            parts.Remove(partUri);
            string fileName = FileName(partUri);
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
            }
        }

        protected override PackagePart[] GetPartsCore()
        {
            return Directory.GetFiles(PackageName, "*", SearchOption.AllDirectories)
                .Select(file => file.Substring(PackageName.Length).Replace(Path.DirectorySeparatorChar, '/'))
                .Where(name => name != "/" + ContentTypesFileName)
                .Select(name => GetPartCore(PackUriHelper.CreatePartUri(new Uri(name, UriKind.Relative))))
                .Where(part => part != null)
                .ToArray();
        }

        protected override void FlushCore()
        {
            contentTypes.Flush();
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                base.Dispose(disposing);
            }
            finally
            {
                if (disposing && contentTypes != null)
                {
                    contentTypes.Dispose();
                    contentTypes = null;
                    if (createArchive)
                    {
                        if (File.Exists(ZipArchiveName))
                        {
                            File.Delete(ZipArchiveName);
                        }

                        ZipArchiveHelper.CreateZipArchive(this, null);
                        Directory.Delete(PackageName, true);
                    }
                }
            }
        }

        internal string FileName(Uri partUri)
        {
            string relative = Uri.UnescapeDataString(partUri.OriginalString).TrimStart('/');
            return Path.Combine(PackageName, relative.Replace('/', Path.DirectorySeparatorChar));
        }
    }

    /// <summary>
    /// Written with <see cref="FolderPackage"/>: a part of a folder package, kept as one file of its folder.
    /// </summary>
    public class FolderPackagePart : PackagePart
    {
        private readonly FolderPackage package;

        internal FolderPackagePart(FolderPackage package, Uri partUri, string contentType, CompressionOption compressionOption)
            : base(package, partUri, contentType, compressionOption)
        {
            this.package = package;
        }

        protected override Stream GetStreamCore(FileMode mode, FileAccess access)
        {
            string fileName = package.FileName(Uri);
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            return new FileStream(fileName, mode, access, access == FileAccess.Read ? FileShare.Read : FileShare.None);
        }
    }
}
