/*
 * Abstract base for composers of FtpUploadDataTransferCutoffRatio elements. A subclass calls
 * Create with a value or CreateOutOfContext without one. Each element gets the given time and the
 * base ProviderInstanceIdentity, becomes the latest element and is handed to base.Send.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.FtpUploadDataTransferCutoffRatio)]
    public abstract class FtpUploadDataTransferCutoffRatioComposer : Refinement.Composer.Composer
    {
        private FtpUploadDataTransferCutoffRatio m_latestFtpUploadDataTransferCutoffRatio;

        protected void Create(DataModel.UtcTime utcTime, double value)
        {
            // The element is stored first, so LatestFtpUploadDataTransferCutoffRatio already
            // returns it while base.Send runs.
            this.LatestFtpUploadDataTransferCutoffRatio = new FtpUploadDataTransferCutoffRatio(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(this.LatestFtpUploadDataTransferCutoffRatio);
        }

        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // Nothing is sent before any Create call, or while the latest element is not
            // InContext. An out-of-context element can only follow an InContext one.
            if (this.LatestFtpUploadDataTransferCutoffRatio != null)
            {
                if (this.LatestFtpUploadDataTransferCutoffRatio.InContext)
                {
                    this.LatestFtpUploadDataTransferCutoffRatio = new FtpUploadDataTransferCutoffRatio(utcTime, base.ProviderInstanceIdentity);
                    base.Send(this.LatestFtpUploadDataTransferCutoffRatio);
                }
            }
        }

        protected FtpUploadDataTransferCutoffRatio LatestFtpUploadDataTransferCutoffRatio
        {
            get { return m_latestFtpUploadDataTransferCutoffRatio; }
            private set { m_latestFtpUploadDataTransferCutoffRatio = value; }
        }

        protected FtpUploadDataTransferCutoffRatioComposer()
        {
        }
    }
}
