/*
 * Builds HttpBrowserDocumentSize elements tagged with the composer's ProviderInstanceIdentity,
 * sends them, and remembers the last one sent. Derived composers call Create when a size is known
 * and CreateOutOfContext when it is not. The stored element decides whether the valueless form is
 * sent at all.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HttpBrowserDocumentSize)]
    public abstract class HttpBrowserDocumentSizeComposer : Composer
    {
        /// <summary>
        /// Assigns the latest element first and then sends it, so later CreateOutOfContext calls
        /// see this element.
        /// </summary>
        protected void Create(DataModel.UtcTime utcTime, FileSize value)
        {
            LatestHttpBrowserDocumentSize = new HttpBrowserDocumentSize((utcTime), ProviderInstanceIdentity, (value));
            Send(LatestHttpBrowserDocumentSize);
        }
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // Nothing is sent until a Create has run, and nothing is sent while the stored
            // element's InContext is false.
            if (LatestHttpBrowserDocumentSize != null && LatestHttpBrowserDocumentSize.InContext)
            {
                // Built without a FileSize, only the time and provider identity.
                LatestHttpBrowserDocumentSize = new HttpBrowserDocumentSize((utcTime), ProviderInstanceIdentity);
                Send(LatestHttpBrowserDocumentSize);
            }
        }
        /// <summary>
        /// Readable by derived composers but writable only inside this class, through the two
        /// create methods.
        /// </summary>
        protected HttpBrowserDocumentSize LatestHttpBrowserDocumentSize {
            get { return latestHttpBrowserDocumentSize; }
            private set
            {
                latestHttpBrowserDocumentSize = value;
            }
        }
        private HttpBrowserDocumentSize latestHttpBrowserDocumentSize;}
}
