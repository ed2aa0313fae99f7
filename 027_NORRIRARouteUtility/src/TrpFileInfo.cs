// Written for the build (the part had none), from its callers: a logfile (.trp) or transaction log (.trl) chosen for
// processing, with the outcome of its check against the transaction log of its folder (TransactionLoggerHelper).
namespace NORRIRA.RouteUtility
{
    using System;
    using System.IO;

    /// <summary>
    /// A file chosen for processing. Two instances are equal when they name the same file (full path, ordinal), so a
    /// set keeps one entry per file.
    /// </summary>
    public class TrpFileInfo : IEquatable<TrpFileInfo>
    {
        private static readonly FileInfoEqualityComparer Comparer = new FileInfoEqualityComparer();

        /// <param name="file">The file.</param>
        /// <param name="validated">Whether the file has been checked against a transaction log.</param>
        /// <param name="validationResult">The outcome of that check.</param>
        /// <param name="isTrpFile">True for a logfile, false for a transaction log.</param>
        /// <param name="fileActivityStatus">The file's activity as seen by a supervisor.</param>
        /// <param name="trlFileInfo">The transaction log that lists the file (a guess: every caller passes null or
        /// nothing here).</param>
        public TrpFileInfo(FileInfo file, bool validated, bool validationResult, bool isTrpFile, FileActivityStatus fileActivityStatus, FileInfo trlFileInfo = null)
        {
            if (file == null)
            {
                throw new ArgumentNullException("file");
            }

            File = file;
            Validated = validated;
            ValidationResult = validationResult;
            IsTrpFile = isTrpFile;
            FileActivityStatus = fileActivityStatus;
            TrlFileInfo = trlFileInfo;
            ValidationMessage = string.Empty;
        }

        public FileInfo File { get; private set; }

        public bool IsTrpFile { get; private set; }

        public bool Validated { get; set; }

        public bool ValidationResult { get; set; }

        /// <summary>
        /// Empty, or why the file failed its check: a format text with the file's path as {0}.
        /// </summary>
        public string ValidationMessage { get; set; }

        public FileActivityStatus FileActivityStatus { get; set; }

        /// <summary>
        /// The chosen folder the file was found under; null for a file chosen by itself.
        /// </summary>
        public string BaseFolderPath { get; set; }

        /// <summary>
        /// The transaction log that lists this file, if any.
        /// </summary>
        public FileInfo TrlFileInfo { get; set; }

        public bool HasTrFileInformation()
        {
            return TrlFileInfo != null;
        }

        /// <summary>
        /// The file of the same name in <paramref name="outputFolder"/>; with <paramref name="keepFolderStructure"/>,
        /// in the subfolder the file had under its base folder.
        /// </summary>
        public FileInfo GetOutputFile(string outputFolder, bool keepFolderStructure)
        {
            string folder = outputFolder;
            if (keepFolderStructure && !string.IsNullOrEmpty(BaseFolderPath) && File.DirectoryName != null)
            {
                string basePath = BaseFolderPath.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                if (File.DirectoryName.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
                {
                    string relative = File.DirectoryName.Substring(basePath.Length).TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                    folder = Path.Combine(outputFolder, relative);
                }
            }

            return new FileInfo(Path.Combine(folder, File.Name));
        }

        public bool Equals(TrpFileInfo other)
        {
            return other != null && Comparer.Equals(File, other.File);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as TrpFileInfo);
        }

        public override int GetHashCode()
        {
            return Comparer.GetHashCode(File);
        }

        public override string ToString()
        {
            return File.FullName;
        }
    }
}
