/*
 * Turns a source selection into a lazy sequence of search results, one per file. An explicit file
 * list is used when it is set; otherwise the files under a directory that match the file-extension
 * constant are enumerated. The two static helpers wrap each file first in a TrpInfo and then in a
 * SearchResult. Validation looks only at the directory setting and reports a folder that is
 * missing or does not exist.
 */
namespace NORRIRA.RouteFinder.Common.SearchRules
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using NORRIRA.RouteFinder.Common.Events;
    using NORRIRA.Route;

    public class SourceSearchRule : SearchRuleBase
    {
        /// <summary>
        /// Explicit file list. When it is non-null it takes precedence over the directory in
        /// Execute.
        /// </summary>
        private IEnumerable<FileInfo> paths;

        /// <summary>
        /// Folder searched when no explicit paths are set. It is also the only setting OnValidate
        /// checks.
        /// </summary>
        private DirectoryInfo directory;

        private bool recursiveSearch;

        public SourceSearchRule()
            : base(SearchType.Source, "Source", "The folder whose routes are searched.")
        {
        }

        public IEnumerable<FileInfo> Paths
        {
            get
            {
                return this.paths;
            }

            set
            {
                this.paths = value;
            }
        }

        public DirectoryInfo Directory
        {
            get
            {
                return this.directory;
            }

            set
            {
                this.directory = value;
            }
        }

        public bool RecursiveSearch
        {
            get
            {
                return this.recursiveSearch;
            }

            set
            {
                this.recursiveSearch = value;
            }
        }

        /// <summary>
        /// Enumerates the files to search, either from the given paths or from the given directory.
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A <see cref="SearchResult"/> for every file found.</returns>
        public IEnumerable<SearchResult> Execute(CancellationToken cancellationToken)
        {
            // Paths is checked first, so a set list wins even when a directory is also set. An
            // empty list yields an empty sequence rather than the directory's files.
            if (this.Paths != null)
            {
                // Select is deferred, so each TrpInfo is created only as the caller enumerates the
                // result.
                return this.Paths.Select(CreateSearchResultFromFileInfo);
            }

            if (this.Directory != null)
            {
                // Descends into all subdirectories. This is the only branch that passes the
                // cancellation token on.
                return SafeFileEnumerator.EnumerateFiles(this.Directory.FullName, HardcodedValues.AnyMediaLoggerFileExtension, SearchOption.AllDirectories, cancellationToken)
                                         .Select(CreateSearchResultFromFileName);
            }

            // Reached only when both Paths and Directory are null.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Validates the rule.
        /// </summary>
        /// <returns>Empty string if validation has completed successfully, otherwise error message.</returns>
        protected override string OnValidate()
        {
            // An empty string signals success. It is replaced only when the directory is absent or
            // does not exist.
            string errorMessage = string.Empty;
            if (this.Directory == null)
            {
                errorMessage = "The search directory is not set.";
            }
            else if (!this.Directory.Exists)
            {
                errorMessage = string.Format(CultureInfo.InvariantCulture, "The search directory '{0}' does not exist.", this.Directory.FullName);
            }

            return errorMessage;
        }

        private static SearchResult CreateSearchResultFromFileInfo(FileInfo file)
        {
            var trpInfo = new TrpInfo(file);
            var searchResult = new SearchResult(trpInfo);
            return searchResult;
        }

        /// <summary>
        /// Adapts the string paths from the directory enumeration to the FileInfo-based helper.
        /// </summary>
        private static SearchResult CreateSearchResultFromFileName(string fileName)
        {
            return CreateSearchResultFromFileInfo(new FileInfo(fileName));
        }
    }
}
