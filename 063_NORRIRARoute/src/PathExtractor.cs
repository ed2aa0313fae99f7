/*
 * Turns a path into OpenArguments for each file to be opened. A directory contributes its
 * top-level files with supported extensions; a single file is used as it is, unless it is a .zip
 * archive. An archive is first offered to every registered IZipEvaluator through one shared
 * ZipEvaluatorCache. Only when none returns anything are the supported entries extracted with
 * SevenZip into a fresh temporary folder. Evaluators live in a static dictionary, so each
 * AddEvaluator call affects every later extraction.
 */
namespace NORRIRA.Route
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using NORRIRA.Domain.Route;
    using NORRIRA.IdentityRepository;

    internal class PathExtractor
    {
        #region Static Fields
        internal const string Zip = ".ZIP";
        /// <summary>
        /// Keyed by evaluator identity; the enumeration order of Values decides the order in which
        /// evaluator results are added.
        /// </summary>
        private static readonly Dictionary<Identity, IZipEvaluator> Evaluators = new Dictionary<Identity, IZipEvaluator>();
        #endregion Static Fields

        #region Static Constructors
        static PathExtractor() { }
        #endregion Static Constructors

        #region Static Properties
        internal static bool HasEvaluators { get { return Evaluators.Count > 0; } }
        #endregion Static Properties

        #region Methods
        /// <summary>
        /// An evaluator whose identity is already present is ignored, so the first registration for
        /// an identity stays.
        /// </summary>
        internal static void AddEvaluator(IZipEvaluator evaluator)
        {
            if (!Evaluators.ContainsKey(evaluator.Identity))
            {
                Evaluators.Add(evaluator.Identity, evaluator);
            }
        }

        /// <summary>
        /// Directory.EnumerateFiles without a search option lists only the top directory, and a zip
        /// file there is handled only if .zip is among the supported extensions. A path that is not
        /// a directory is treated as one file, which must exist or HandleFileInfo throws.
        /// </summary>
        internal static IEnumerable<OpenArguments> ExtractPaths(Uri path, IEnumerable<string> supportedExtensions)
        {
            List<OpenArguments> openArguments = new List<OpenArguments>();
            if (Directory.Exists(path.LocalPath))
            {
                // Materialised once, because the extensions are enumerated again for every file.
                string[] safeSupportedExtensions = supportedExtensions as string[] ?? supportedExtensions.ToArray();
                IEnumerable<FileInfo>
                    files = FilterFiles(Directory.EnumerateFiles(path.LocalPath), safeSupportedExtensions);
                foreach (FileInfo info in files)
                {
                    openArguments.AddRange(HandleFileInfo(info, safeSupportedExtensions));
                }
            }
            else
            {
                openArguments.AddRange(HandleFileInfo(new FileInfo(path.LocalPath), supportedExtensions));
            }

            return openArguments;
        }

        private static IEnumerable<OpenArguments> HandleFileInfo(FileInfo info, IEnumerable<string> supportedExtensions)
        {
            if (!info.Exists)
            {
                throw new FileNotFoundException("Can't open/find file", info.FullName);
            }

            List<OpenArguments> openArguments = new List<OpenArguments>();
            // A non-archive file opens from its own location: the same Uri is passed twice, and
            // the fourth argument is false, unlike the extracted files below.
            if (info.Extension.ToUpperInvariant() != Zip)
            {
                Uri uri = new Uri(info.FullName);
                openArguments.Add(new OpenArguments(uri, uri, null, false, string.Empty));
            }
            else
            {
                openArguments.AddRange(HandleZipFile(info, supportedExtensions));
            }

            return openArguments;
        }

        private static IEnumerable<OpenArguments> HandleZipFile(FileInfo info, IEnumerable<string> supportedExtensions)
        {
            List<OpenArguments> openArguments = new List<OpenArguments>();

            Uri path = new Uri(info.FullName);

            using (ZipEvaluatorCache evaluatorCache = new ZipEvaluatorCache(info.FullName))
            {
                foreach (IZipEvaluator evaluator in Evaluators.Values)
                {
                    IEnumerable<OpenArguments> args = evaluator.Evaluate(path, evaluatorCache);
                    if (args != null)
                    {
                        openArguments.AddRange(args);
                    }
                }

                // With no results, the cache's whole temporary path is removed; otherwise only the
                // temporary files that the results do not reference are removed.
                if (openArguments.Count == 0)
                {
                    evaluatorCache.RemoveTempPath();
                }
                else
                {
                    evaluatorCache.RemoveUnusedTemporaryFiles(openArguments);
                }
            }

            // Fallback: entries are matched by extension and extracted to a new GUID folder under
            // ZipTempPath, so separate extractions get separate folders. Each extracted file is
            // returned with the fourth argument true. With no matching entry, no folder is created
            // and the list stays empty.
            if (openArguments.Count == 0)
            {
                using (SevenZip.SevenZipExtractor extractor = new SevenZip.SevenZipExtractor(info.FullName))
                {
                    IEnumerable<string> validFiles;
                    validFiles = from fileData in FilterFiles(extractor.ArchiveFileNames, supportedExtensions)
                                 select fileData.Name;
                    string[] validFileNames = validFiles as string[] ?? validFiles.ToArray();
                    if (validFileNames.Any())
                    {
                        string tempPath = System.IO.Path.Combine(ZipEvaluatorCache.ZipTempPath, Guid.NewGuid().ToString());
                        DirectoryInfo dir = Directory.CreateDirectory(tempPath);
                        extractor.ExtractFiles(dir.FullName, validFileNames.ToArray());
                        openArguments.AddRange(from file in validFileNames let uri = new Uri(System.IO.Path.Combine(dir.FullName, file)) select new OpenArguments(uri, uri, null, true, string.Empty));
                    }
                }
            }

            return openArguments;
        }

        /// <summary>
        /// Pairs every file with every extension, comparing them case-insensitively through
        /// ToUpperInvariant, so a.NL2 matches .nl2. A file is returned once per matching entry, so
        /// an extension repeated in the list repeats the file.
        /// </summary>
        private static IEnumerable<FileInfo> FilterFiles(IEnumerable<string> files, IEnumerable<string> supportedExtensions)
        {
            return
                from file in (from file in files select new { file, fileInfo = new FileInfo(file) })
                from extension in supportedExtensions
                where file.fileInfo.Extension.ToUpperInvariant() == extension.ToUpperInvariant()
                select file.fileInfo;
        }
        #endregion Methods
    }
}
