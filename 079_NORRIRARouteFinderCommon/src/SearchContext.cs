using System.Threading;
using Ionic.Zip;
using NORRIRA.Core;
using NORRIRA.RouteFinder.Common.SearchRules;

namespace NORRIRA.RouteFinder.Common
{
    /// <summary>
    /// The state for all of the <see cref="ISearchRule"/> items used when searching for matching
    /// trp files to a route
    /// </summary>
    public class SearchContext : IDisposableImpl
    {
        #region Fields (4)

        /// <summary>
        /// The TRP info to search.
        /// </summary>
        private readonly TrpInfo trpInfo;

        /// <summary>
        /// The storage routine for the zip container - referenced once a search rule uses a zip operation.  
        /// Shared between the search rules for the corresponding trp ONLY.
        /// </summary>
        private ZipFile zipContainer;

        /// <summary>
        /// Backing field for <see cref="CancellationToken"/>.
        /// </summary>
        private CancellationToken cancellationToken;

        /// <summary>
        /// Gets or sets the route search result.
        /// </summary>
        private RouteSearchResult routeSearchResult;

        #endregion Fields 

        #region Constructors (1)

        /// <summary>
        /// Initializes a new instance of the SearchContext class.
        /// </summary>
        /// <param name="trpInfo">the TRP info to search</param>
        /// <param name="cancellationToken">A token to signal cancellation.</param>
        public SearchContext(TrpInfo trpInfo, CancellationToken cancellationToken)
        {
            this.trpInfo = trpInfo;
            CancellationToken = cancellationToken;
        }

        #endregion Constructors 

        #region Properties (4)

        /// <summary>
        /// Gets the zip container of the trp file, opening it on first use.
        /// </summary>
        public ZipFile ZipContainer
        {
            get
            {
                if (this.zipContainer == null)
                {
                    zipContainer = new ZipFile(this.trpInfo.TrpPath.FullName);
                }

                return zipContainer;
            }
        }

        /// <summary>
        /// Gets the TRP info to search.
        /// </summary>
        public TrpInfo TrpInfo
        {
            get { return this.trpInfo; }
        }

        /// <summary>
        /// Gets a token to signal user cancellation.
        /// </summary>
        public CancellationToken CancellationToken
        {
            get { return cancellationToken; }
            private set { cancellationToken = value; }
        }

        /// <summary>
        /// Gets or sets the route search result.
        /// </summary>
        internal RouteSearchResult RouteSearchResult
        {
            get { return routeSearchResult; }
            set { routeSearchResult = value; }
        }

        #endregion Properties 

        #region Methods (3)

        /// <summary>
        /// Runs through the preprocessing of an xml file.
        /// </summary>
        /// <param name="xmlSearchHelper">The xml search helper.</param>
        public void PreprocessFile(IXmlSearchHelper xmlSearchHelper)
        {
            try
            {
                xmlSearchHelper.PreprocessFile(this.ZipContainer, this.TrpInfo);
            }
            catch
            {
                // Silently fail
            }
        }

        /// <summary>
        /// Force close of zip container instance if it has been initialized.
        /// </summary>
        internal void ForceCloseOfZipContainer()
        {
            if (zipContainer != null)
            {
                zipContainer.Dispose();
                zipContainer = null;
            }
        }

        /// <summary>
        /// Called to dispose any classes this is disposable. It allows inheriting classes to
        /// Dispose their own rescources, when the base class is disposed.
        /// </summary>
        /// <param name="disposing">
        /// True if this is called from Dispose and false from the destructor.
        /// It should only called from the IDispoable.Dispose or the destructor.
        /// </param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                ForceCloseOfZipContainer();
            }
        }

        #endregion Methods 
    }
}
