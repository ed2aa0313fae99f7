using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// IP service non-accessibility ratio is the number of cutoffs due to failed IP Service access divided by the number of IP service connect attempts.
    /// This KPI captures the failures during the attempt, we record the number of attempts if IPServiceSetupTime IE exists or IPServiceSetupFailure IE  exists.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.FtpUploadIPServiceAccessFailure)]
    [ComposerDependency(InformationElementIdentity.FtpUploadIPServiceSetupTime)]
    [ComposerProducerIdentity(ProducerIdentity.PackageSwitchedStatisticsProducer)]
    [ComposerProducerIdentity(ProducerIdentity.WiFiKpiStatisticsProducer)]
    public sealed class FtpUploadIPServiceAccessFailureRatioComposer : NORRIRA.InformationElement.FtpUploadIPServiceAccessFailureRatioComposer
    {
        /// <summary>
        /// Failures come from valid access failures. Attempts also include setup times that pass
        /// the method check.
        /// </summary>
        private int numberOfAttempts;
        private int numberOfFailures;
        public FtpUploadIPServiceAccessFailureRatioComposer() { } 
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<FtpUploadIPServiceAccessFailure>(ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadIPServiceAccessFailure), OnFtpUploadIPServiceAccessFailure),
                ComposerTaskBuilder.Receive<FtpUploadIPServiceSetupTime>(ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadIPServiceSetupTime), OnFtpUploadIPServiceSetupTime)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new FtpUploadIPServiceAccessFailureRatioComposer();
        }

        private void OnFtpUploadIPServiceAccessFailure(FtpUploadIPServiceAccessFailure ie)
        {
            if (ie.IsValid())
            {
                numberOfAttempts++;
                numberOfFailures++;
                Create(ie.UtcTime);
            }
        }

        private void OnFtpUploadIPServiceSetupTime(FtpUploadIPServiceSetupTime ie)
        {
            // Only in-context setup times with the default KpiMethodValue count as attempts. Setup
            // times with any other method are ignored, while every valid access failure still
            // counts.
            if (ie.InContext && ie.Value.Method == default(KpiMethodValue))
            {
                numberOfAttempts++;
                Create(ie.UtcTime);
            }
        }

        /// <summary>
        /// Reached only after an increment, so the divisor is at least 1. For example, 1 access
        /// failure and 3 counted setup times give 1 / 4 = 0.25.
        /// </summary>
        private void Create(UtcTime time)
        {
            Create(time, numberOfFailures / (double) numberOfAttempts);

        }
    }
}
