/*
 * Abstract base for composers of FtpDownloadDataTransferCutoffRatio elements. A subclass calls
 * Create to emit an element carrying a value, or CreateOutOfContext to emit one without a value.
 * Both stamp the element with the given time and the base ProviderInstanceIdentity, keep it as the
 * latest element and hand it to base.Send.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.FtpDownloadDataTransferCutoffRatio)]
    public abstract class FtpDownloadDataTransferCutoffRatioComposer : Refinement.Composer.Composer
    {
        private FtpDownloadDataTransferCutoffRatio m_latestFtpDownloadDataTransferCutoffRatio;

        protected void Create(DataModel.UtcTime utcTime, double value)
        {
            // The element is stored before it is sent, so LatestFtpDownloadDataTransferCutoffRatio
            // already refers to it while Send runs.
            this.LatestFtpDownloadDataTransferCutoffRatio = new FtpDownloadDataTransferCutoffRatio(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(this.LatestFtpDownloadDataTransferCutoffRatio);
        }

        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // Nothing is sent before the first Create, or while the latest element is not
            // InContext. An out-of-context element therefore only follows one that was InContext.
            if (this.LatestFtpDownloadDataTransferCutoffRatio != null)
            {
                if (this.LatestFtpDownloadDataTransferCutoffRatio.InContext)
                {
                    this.LatestFtpDownloadDataTransferCutoffRatio = new FtpDownloadDataTransferCutoffRatio(utcTime, base.ProviderInstanceIdentity);
                    base.Send(this.LatestFtpDownloadDataTransferCutoffRatio);
                }
            }
        }

        protected FtpDownloadDataTransferCutoffRatio LatestFtpDownloadDataTransferCutoffRatio
        {
            get { return m_latestFtpDownloadDataTransferCutoffRatio; }
            private set { m_latestFtpDownloadDataTransferCutoffRatio = value; }
        }

        protected FtpDownloadDataTransferCutoffRatioComposer()
        {
        }
    }
}
