/*
 * Produces a running FTP upload non-accessibility ratio from two IE streams. A valid
 * service-not-accessible IE is a failed attempt. An in-context setup time IE is an attempt. After
 * every counted IE, the cumulative failures-to-attempts value is emitted at that IE's time. Both
 * counters persist for the instance's lifetime and are never reset.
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
    /// The FTP Non-accessibility equals the number of sessions failed because of service not available divided by the number of attempted FTP sessions.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.FtpUploadServiceNotAccessible)]
    [ComposerDependency(InformationElementIdentity.FtpUploadSetupTime)]
    [ComposerProducerIdentity(ProducerIdentity.PackageSwitchedStatisticsProducer)]
    [ComposerProducerIdentity(ProducerIdentity.WiFiKpiStatisticsProducer)]
    public sealed class FtpUploadServiceNonAccessibilityComposer : NORRIRA.InformationElement.FtpUploadServiceNonAccessibilityComposer
    {
        /// <summary>
        /// Grows on both handled IEs and is incremented before Create, so it is at least 1 at
        /// division time.
        /// </summary>
        private int numberOfAttempts;
        /// <summary>
        /// Grows only alongside an attempt, so the ratio stays between 0 and 1.
        /// </summary>
        private int numberOfFailures;
        public FtpUploadServiceNonAccessibilityComposer() { } 
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<FtpUploadServiceNotAccessible>(ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadServiceNotAccessible), OnFtpUploadServiceNotAccessible),
                ComposerTaskBuilder.Receive<FtpUploadSetupTime>(ie => ie.IsInformationElement(InformationElementIdentity.FtpUploadSetupTime), OnFtpUploadSetupTime)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            // Fresh instance, so its counters start at zero.
            return new FtpUploadServiceNonAccessibilityComposer();
        }

        /// <summary>
        /// The failure IE counts only when IsValid holds, and then counts as both an attempt and a
        /// failure.
        /// </summary>
        private void OnFtpUploadServiceNotAccessible(FtpUploadServiceNotAccessible ie)
        {
            if (ie.IsValid())
            {
                numberOfAttempts++;
                numberOfFailures++;
                Create(ie.UtcTime);
            }
        }
        private void OnFtpUploadSetupTime(FtpUploadSetupTime ie)
        {
            // The setup time IE is gated on InContext rather than IsValid.
            if (ie.InContext)
            {
                numberOfAttempts++;
                Create(ie.UtcTime);
            }
        }

        private void Create(UtcTime time)
        {
            // base.Create is the inherited two-argument overload. The cast keeps the quotient
            // fractional, for example 2 failures over 5 attempts gives 0.4, not 0.
            base.Create(time, numberOfFailures / (double) numberOfAttempts);
        }
    }
}
