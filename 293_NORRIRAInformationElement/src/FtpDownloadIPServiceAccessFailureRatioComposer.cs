/*
 * Abstract base for composers of FtpDownloadIPServiceAccessFailureRatio elements. Subclasses call
 * Create when they have a value and CreateOutOfContext to signal a valueless element. Each new
 * element carries the given UTC time and the base ProviderInstanceIdentity. It replaces the latest
 * element before being passed to base.Send.
 */
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	[ComposesInformationElement(InformationElementIdentity.FtpDownloadIPServiceAccessFailureRatio)]
    public abstract class FtpDownloadIPServiceAccessFailureRatioComposer : Refinement.Composer.Composer
    {
        private FtpDownloadIPServiceAccessFailureRatio m_latestFtpDownloadIPServiceAccessFailureRatio;

        protected void Create(DataModel.UtcTime utcTime, double value)
        {
            // Assigning first means LatestFtpDownloadIPServiceAccessFailureRatio points at the
            // element being sent while base.Send runs.
            this.LatestFtpDownloadIPServiceAccessFailureRatio = new FtpDownloadIPServiceAccessFailureRatio(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(this.LatestFtpDownloadIPServiceAccessFailureRatio);
        }

        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // Nothing is sent until Create has produced an element. Nothing is sent either when
            // the latest element is not InContext, so an out-of-context element is only emitted
            // right after one that was InContext.
            if (this.LatestFtpDownloadIPServiceAccessFailureRatio != null)
            {
                if (this.LatestFtpDownloadIPServiceAccessFailureRatio.InContext)
                {
                    this.LatestFtpDownloadIPServiceAccessFailureRatio = new FtpDownloadIPServiceAccessFailureRatio(utcTime, base.ProviderInstanceIdentity);
                    base.Send(this.LatestFtpDownloadIPServiceAccessFailureRatio);
                }
            }
        }

        protected FtpDownloadIPServiceAccessFailureRatio LatestFtpDownloadIPServiceAccessFailureRatio
        {
            get { return m_latestFtpDownloadIPServiceAccessFailureRatio; }
            private set { m_latestFtpDownloadIPServiceAccessFailureRatio = value; }
        }

        protected FtpDownloadIPServiceAccessFailureRatioComposer()
        {
        }
    }
}
