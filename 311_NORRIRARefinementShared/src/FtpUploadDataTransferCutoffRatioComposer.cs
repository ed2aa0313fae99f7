/*
 * Works out the FTP upload cutoff ratio the same way as the download variant. Valid cutoff IEs
 * count as a failed attempt, and in-context transfer time IEs count as an attempt. Each counted IE
 * immediately triggers an emission of the cumulative failures over attempts at that IE's time. No
 * reset occurs during the instance's life, so the output is a running figure.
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
    /// kpiValue is the ratio of the number of data transfer Cutoff IEs => to all the data transfer Cutoff and data transfer Time IEs during FTP uploads.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.FtpUploadDataTransferCutoff)]
    [ComposerDependency(InformationElementIdentity.FtpUploadDataTransferTime)]
    [ComposerProducerIdentity(ProducerIdentity.PackageSwitchedStatisticsProducer)]
    [ComposerProducerIdentity(ProducerIdentity.WiFiKpiStatisticsProducer)]
    public sealed class FtpUploadDataTransferCutoffRatioComposer : NORRIRA.InformationElement.FtpUploadDataTransferCutoffRatioComposer
    {
        /// <summary>
        /// Always incremented before Create runs, so the division in Create never has a zero
        /// divisor.
        /// </summary>
        private int numberOfAttempts;
        /// <summary>
        /// Never exceeds numberOfAttempts, because both are incremented together in the cutoff
        /// handler.
        /// </summary>
        private int numberOfFailures;
        public FtpUploadDataTransferCutoffRatioComposer() { } 
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<FtpUploadDataTransferCutoff>(ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadDataTransferCutoff), OnFtpUploadDataTransferCutoff),
                ComposerTaskBuilder.Receive<FtpUploadDataTransferTime>(ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadDataTransferTime), OnFtpUploadDataTransferTime)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new FtpUploadDataTransferCutoffRatioComposer();
        }

        private void OnFtpUploadDataTransferCutoff(FtpUploadDataTransferCutoff ie)
        {
            if (ie.IsValid())
            {
                // The order matters: both counters must be updated before Create, or the emitted
                // ratio would lag one IE behind.
                numberOfAttempts++;
                numberOfFailures++;
                Create(ie.UtcTime);
            }
        }

        private void OnFtpUploadDataTransferTime(FtpUploadDataTransferTime ie)
        {
            // Only in-context time IEs count. Others leave the counters and output untouched.
            if (ie.InContext)
            {
                numberOfAttempts++;
                Create(ie.UtcTime);
            }
        }

        private void Create(UtcTime time)
        {
            // Worked trace from a fresh instance: cutoff gives 1/1 = 1.0, then time gives 1/2 =
            // 0.5, then another time gives 1/3 ≈ 0.333.
            Create(time, numberOfFailures / (double) numberOfAttempts);
        }
    }
}
