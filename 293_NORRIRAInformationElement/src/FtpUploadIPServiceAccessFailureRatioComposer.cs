/*
 * Abstract base for composers of FtpUploadIPServiceAccessFailureRatio elements. Subclasses call
 * Create to emit an element with a value and CreateOutOfContext to emit one without. The new
 * element carries the given UTC time and the base ProviderInstanceIdentity. It replaces the latest
 * element and then goes to base.Send.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.FtpUploadIPServiceAccessFailureRatio)]
    public abstract class FtpUploadIPServiceAccessFailureRatioComposer : Refinement.Composer.Composer
    {
        private FtpUploadIPServiceAccessFailureRatio m_latestFtpUploadIPServiceAccessFailureRatio;

        protected void Create(DataModel.UtcTime utcTime, double value)
        {
            // Because it is assigned before sending, LatestFtpUploadIPServiceAccessFailureRatio
            // refers to the element while base.Send runs.
            this.LatestFtpUploadIPServiceAccessFailureRatio = new FtpUploadIPServiceAccessFailureRatio(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(this.LatestFtpUploadIPServiceAccessFailureRatio);
        }

        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // Before the first Create there is no latest element, so nothing is sent. Nothing is
            // sent either while the latest element is not InContext, which limits out-of-context
            // elements to following InContext ones.
            if (this.LatestFtpUploadIPServiceAccessFailureRatio != null)
            {
                if (this.LatestFtpUploadIPServiceAccessFailureRatio.InContext)
                {
                    this.LatestFtpUploadIPServiceAccessFailureRatio = new FtpUploadIPServiceAccessFailureRatio(utcTime, base.ProviderInstanceIdentity);
                    base.Send(this.LatestFtpUploadIPServiceAccessFailureRatio);
                }
            }
        }

        protected FtpUploadIPServiceAccessFailureRatio LatestFtpUploadIPServiceAccessFailureRatio
        {
            get { return m_latestFtpUploadIPServiceAccessFailureRatio; }
            private set { m_latestFtpUploadIPServiceAccessFailureRatio = value; }
        }

        protected FtpUploadIPServiceAccessFailureRatioComposer()
        {
        }
    }
}
