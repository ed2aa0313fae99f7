/*
 * Base class for composers that build browser download-time elements. A subclass calls Create with
 * a measured Duration, or CreateOutOfContext for an element without a value. Each new element is
 * stored in LatestHttpBrowserDownloadTime before it goes to Send, so that property is the state
 * both methods share.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Composer = NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HttpBrowserDownloadTime)]
    public abstract class HttpBrowserDownloadTimeComposer : Composer.Composer
    {
        #region Protected members

        protected void Create(UtcTime utcTime, Duration value)
        {
            LatestHttpBrowserDownloadTime = new HttpBrowserDownloadTime(utcTime, ProviderInstanceIdentity, value);
            Send(LatestHttpBrowserDownloadTime);
        }

        /// <summary>
        /// Sends only when an earlier element exists and its InContext is true. Before the first
        /// Create call, this method does nothing.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestHttpBrowserDownloadTime!=null)
            {
                if(LatestHttpBrowserDownloadTime.InContext)
                {
                    LatestHttpBrowserDownloadTime = new HttpBrowserDownloadTime(utcTime, ProviderInstanceIdentity);
                    Send(LatestHttpBrowserDownloadTime);
                }
            }
        }

        /// <summary>
        /// Null until the first Create or out-of-context element; the private setter keeps updates
        /// inside this class.
        /// </summary>
        protected HttpBrowserDownloadTime LatestHttpBrowserDownloadTime { get; private set; }

        #endregion
    }
}
