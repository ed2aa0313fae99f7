using System;
using NORRIRA.Domain.Route;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core;
using System.IO;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Route
{
    /// <summary>
    /// Base implementation of <see cref="IZipEvaluator"/>.
    /// </summary>
    public abstract class BaseZipEvaluator : IZipEvaluator
    {
        #region Properties
        ///<summary>
        /// Identity of the data provider.
        /// </summary>
        public Identity Identity
        {
            get;
            private set;
        }

        private string RouteType
        {
            get;
            set;
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Ctor.
        /// </summary>
        /// <param name="identity">Identity of the data provider.</param>
        protected BaseZipEvaluator(Identity identity, string routeType)
        {
            Identity = identity;
            RouteType = routeType;
        }
        #endregion

        #region IZipEvaluator Members
        /// <summary>
        /// Evaluate a specified compound document.
        /// </summary>
        /// <param name="path">Original path of the document.</param>
        /// <param name="cache">Precached stream of the document.</param>
        /// <returns>A list of all files which are found in the compound document and can be opened.</returns>
        public IEnumerable<NORRIRA.Domain.Route.OpenArguments> Evaluate(Uri path, IZipEvaluatorCache cache)
        {
            var openArguments = new List<OpenArguments>();
            var evaluatedPath = new FileInfo(path.LocalPath);
            string primaryPath = null;
            var additionalPaths = new List<Tuple<string, string>>();
            var acceptableFiles = new List<string>();
            var isValid = OnFilterFiles(evaluatedPath, cache.FileNames, 
                p => primaryPath = p,
                (k, p) => additionalPaths.Add(Tuple.Create(k, p)),
                cache.GetExtractedFile);

            if (isValid == false)
                return openArguments;

            acceptableFiles.Add(primaryPath);
            acceptableFiles.AddRange(additionalPaths.Select(p => p.Item2));
            cache.ExtractFiles(acceptableFiles);

            var convertedAdditionalPaths = additionalPaths.Select(t => new Tuple<string, Uri>(t.Item1, cache.GetExtractedFile(t.Item2)));
            var openArgument = new OpenArguments(path, cache.GetExtractedFile(primaryPath), convertedAdditionalPaths, true, RouteType);
            openArguments.Add(openArgument);

            return openArguments;
        }
        #endregion


        protected abstract bool OnFilterFiles(FileInfo originalPath, IEnumerable<string> filesInContainer, Action<string> setPrimaryPath, Action<string, string> addAdditionalPath, Func<string, Uri> extractPath);
    }
}
