/*
 * Reports FTP download service non-accessibility as a running ratio of failures to attempts. A
 * valid not-accessible element adds one attempt and one failure. Any in-context setup time adds
 * one attempt, without looking at its method. Each counted event reports the updated ratio at its
 * own UTC time, and the counts are kept for the life of the instance.
 */
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.FtpDownloadSetupTime), ComposerDependency(InformationElementIdentity.FtpDownloadServiceNotAccessible), ComposerProducerIdentity(ProducerIdentity.EventPS), ComposerProducerIdentity(ProducerIdentity.EventPS2)]
    public sealed class FtpDownloadServiceNonAccessibilityComposer : NORRIRA.InformationElement.FtpDownloadServiceNonAccessibilityComposer
    {
        /// <summary>
        /// Always incremented before Create runs, so the divisor is never zero.
        /// </summary>
        private int numberOfAttempts;

        private int numberOfFailures;

        public FtpDownloadServiceNonAccessibilityComposer()
            : base()
        {
        }



        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<FtpDownloadServiceNotAccessible>(
            (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.FtpDownloadServiceNotAccessible), new ComposerHandler<FtpDownloadServiceNotAccessible>(OnFtpDownloadServiceNotAccessible)), ComposerTaskBuilder.Receive<FtpDownloadSetupTime>(
            (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.FtpDownloadSetupTime), new ComposerHandler<FtpDownloadSetupTime>(OnFtpDownloadSetupTime)));
        }

        protected override IComposer OnCreateDefault()
        {
            return new FtpDownloadServiceNonAccessibilityComposer();
        }

        /// <summary>
        /// Invalid elements change neither counter and produce no output.
        /// </summary>
        private void OnFtpDownloadServiceNotAccessible(FtpDownloadServiceNotAccessible ie)
        {
            if (ie.IsValid())
            {
                numberOfAttempts++;
                numberOfFailures++;
                Create(ie.UtcTime);
            }
        }

        private void OnFtpDownloadSetupTime(FtpDownloadSetupTime ie)
        {
            if (ie.InContext)
            {
                numberOfAttempts++;
                Create(ie.UtcTime);
            }
        }

        private void Create(UtcTime time)
        {
            // Example: setups, setups, failure leads to reports of 0/1 = 0, then 0/2 = 0, then 1/3
            // ≈ 0.333. The double cast prevents integer truncation.
            base.Create(time, (double)numberOfFailures / numberOfAttempts);
        }
    }
}
