/*
 * Keeps a running FTP download cutoff ratio. Each valid cutoff IE adds one attempt and one
 * failure. Each in-context transfer time IE adds one attempt only. After each counted IE, the
 * composer emits failures divided by attempts, stamped with that IE's time. The counters belong to
 * the instance and only grow, so every emitted value covers all IEs counted so far.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The FTP transfer failure ratio reflects the number of attempts and failures
    /// in FTP sessions.
    /// 
    /// kpiValue is the ratio of the number of data transfer Cutoff IEs => to all the data transfer Cutoff and data transfer Time IEs during FTP downloads.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.FtpDownloadDataTransferCutoff)]
    [ComposerDependency(InformationElementIdentity.FtpDownloadDataTransferTime)]
    [ComposerProducerIdentity(ProducerIdentity.PackageSwitchedStatisticsProducer)]
    [ComposerProducerIdentity(ProducerIdentity.WiFiKpiStatisticsProducer)]

    public sealed class FtpDownloadDataTransferCutoffRatioComposer : NORRIRA.InformationElement.FtpDownloadDataTransferCutoffRatioComposer
    {
        /// <summary>
        /// Raised before every Create call, so it is at least 1 whenever the ratio is computed and
        /// the divisor is never zero.
        /// </summary>
        private int numberOfAttempts;
        /// <summary>
        /// Only ever raised together with numberOfAttempts, which keeps the ratio within 0 to 1.
        /// </summary>
        private int numberOfFailures;
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(               
                ComposerTaskBuilder.Receive<FtpDownloadDataTransferCutoff>(ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadDataTransferCutoff), OnFtpDownloadDataTransferCutoff),
                ComposerTaskBuilder.Receive<FtpDownloadDataTransferTime>(ie => ie.IsInformationElement(InformationElementIdentity.FtpDownloadDataTransferTime), OnFtpDownloadDataTransferTime)
                );
        }

        /// <summary>
        /// The new instance starts with both counters at zero and does not inherit this instance's
        /// tallies.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new FtpDownloadDataTransferCutoffRatioComposer();
        }

        private void OnFtpDownloadDataTransferCutoff(FtpDownloadDataTransferCutoff ie)
        {
            if (ie.IsValid())
            {
                numberOfAttempts++;
                numberOfFailures++;
                Create(ie.UtcTime);
            }
        }

        private void OnFtpDownloadDataTransferTime(FtpDownloadDataTransferTime ie)
        {
            // Time IEs are filtered on InContext, while cutoff IEs are filtered on IsValid.
            if (ie.InContext)
            {
                numberOfAttempts++;
                Create(ie.UtcTime);
            }
        }

        private void Create(UtcTime time)
        {
            // The double cast makes the division fractional. With integer division, 1 failure in 3
            // attempts would yield 0 instead of about 0.333.
            Create(time, numberOfFailures / (double) numberOfAttempts);
        }
    }
}
