/*
 * Abstract base for composers of FtpUploadServiceNonAccessibility elements. Create emits an
 * element with a value and CreateOutOfContext emits one without a value. Each uses the given time
 * and the base ProviderInstanceIdentity, records the element as the latest and passes it to
 * base.Send.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.FtpUploadServiceNonAccessibility)]
    public abstract class FtpUploadServiceNonAccessibilityComposer : Refinement.Composer.Composer
    {
        private FtpUploadServiceNonAccessibility m_latestFtpUploadServiceNonAccessibility;

        protected void Create(DataModel.UtcTime utcTime, double value)
        {
            // Storing first means LatestFtpUploadServiceNonAccessibility already refers to the
            // element being sent.
            this.LatestFtpUploadServiceNonAccessibility = new FtpUploadServiceNonAccessibility(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(this.LatestFtpUploadServiceNonAccessibility);
        }

        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // The call is a no-op before any Create, or when the latest element is not InContext.
            // An out-of-context element therefore only follows an InContext one.
            if (this.LatestFtpUploadServiceNonAccessibility != null)
            {
                if (this.LatestFtpUploadServiceNonAccessibility.InContext)
                {
                    this.LatestFtpUploadServiceNonAccessibility = new FtpUploadServiceNonAccessibility(utcTime, base.ProviderInstanceIdentity);
                    base.Send(this.LatestFtpUploadServiceNonAccessibility);
                }
            }
        }

        protected FtpUploadServiceNonAccessibility LatestFtpUploadServiceNonAccessibility
        {
            get { return m_latestFtpUploadServiceNonAccessibility; }
            private set { m_latestFtpUploadServiceNonAccessibility = value; }
        }

        protected FtpUploadServiceNonAccessibilityComposer()
        {
        }
    }
}
