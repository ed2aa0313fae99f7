/*
 * Abstract base for composers of FtpDownloadServiceNonAccessibility elements. Create emits an
 * element with a value and CreateOutOfContext emits one without a value. Both use the given time
 * and the base ProviderInstanceIdentity, record the element as the latest and pass it to
 * base.Send.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.FtpDownloadServiceNonAccessibility)]
    public abstract class FtpDownloadServiceNonAccessibilityComposer : Refinement.Composer.Composer
    {
        private FtpDownloadServiceNonAccessibility m_latestFtpDownloadServiceNonAccessibility;

        protected void Create(DataModel.UtcTime utcTime, double value)
        {
            // Storing the element before Send lets LatestFtpDownloadServiceNonAccessibility refer
            // to it during the send.
            this.LatestFtpDownloadServiceNonAccessibility = new FtpDownloadServiceNonAccessibility(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(this.LatestFtpDownloadServiceNonAccessibility);
        }

        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // The call does nothing before the first Create, or when the latest element is not
            // InContext. An out-of-context element is therefore sent only after an InContext one.
            if (this.LatestFtpDownloadServiceNonAccessibility != null)
            {
                if (this.LatestFtpDownloadServiceNonAccessibility.InContext)
                {
                    this.LatestFtpDownloadServiceNonAccessibility = new FtpDownloadServiceNonAccessibility(utcTime, base.ProviderInstanceIdentity);
                    base.Send(this.LatestFtpDownloadServiceNonAccessibility);
                }
            }
        }

        protected FtpDownloadServiceNonAccessibility LatestFtpDownloadServiceNonAccessibility
        {
            get { return m_latestFtpDownloadServiceNonAccessibility; }
            private set { m_latestFtpDownloadServiceNonAccessibility = value; }
        }

        protected FtpDownloadServiceNonAccessibilityComposer()
        {
        }
    }
}
