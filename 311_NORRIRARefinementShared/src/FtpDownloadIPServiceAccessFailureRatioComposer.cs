/*
 * Keeps a running failure ratio for FTP download IP service access. Each valid access failure
 * counts as one attempt and one failure. Each in-context setup time whose Method equals the enum's
 * zero value counts as one attempt. After every counted event, failures divided by attempts so far
 * is reported at that event's time. The counters are never reset, and OnCreateDefault returns a
 * fresh instance starting from zero.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.FtpDownloadIPServiceSetupTime), ComposerDependency(InformationElementIdentity.FtpDownloadIPServiceAccessFailure), ComposerProducerIdentity(ProducerIdentity.EventPS), ComposerProducerIdentity(ProducerIdentity.EventPS2)]
    public sealed class FtpDownloadIPServiceAccessFailureRatioComposer : NORRIRA.InformationElement.FtpDownloadIPServiceAccessFailureRatioComposer
    {
        /// <summary>
        /// Incremented before every Create call, so it is at least 1 whenever the division runs.
        /// </summary>
        private int numberOfAttempts;

        private int numberOfFailures;

        public FtpDownloadIPServiceAccessFailureRatioComposer()
            : base()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<FtpDownloadIPServiceAccessFailure>(
           (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.FtpDownloadIPServiceAccessFailure), new ComposerHandler<FtpDownloadIPServiceAccessFailure>(OnFtpDownloadIPServiceAccessFailure)), ComposerTaskBuilder.Receive<FtpDownloadIPServiceSetupTime>(
           (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.FtpDownloadIPServiceSetupTime), new ComposerHandler<FtpDownloadIPServiceSetupTime>(OnFtpDownloadIPServiceSetupTime)));
        }


        protected override IComposer OnCreateDefault()
        {
            return new FtpDownloadIPServiceAccessFailureRatioComposer();
        }

        private void OnFtpDownloadIPServiceAccessFailure(FtpDownloadIPServiceAccessFailure ie)
        {
            if (!ie.IsValid())
                return;
            numberOfAttempts++;
            numberOfFailures++;
            Create(ie.UtcTime);
        }

        private void OnFtpDownloadIPServiceSetupTime(FtpDownloadIPServiceSetupTime ie)
        {
            // This handler checks InContext rather than IsValid.
            if (ie.InContext)
            {
                KpiMethodValue? nullable = ie.Value.Method;
                // A null Method compares unequal to 0 and is skipped, as is any non-zero method
                // value.
                if (nullable == 0)
                {
                    numberOfAttempts++;
                    Create(ie.UtcTime);
                }
            }
        }

        private void Create(UtcTime time)
        {
            // Example: two counted setups and then one failure give attempts 3 and failures 1, so
            // the ratio is 1.0/3 ≈ 0.333. The double cast keeps this from being integer division,
            // which would give 0.
            base.Create(time, (double)numberOfFailures / numberOfAttempts);
        }
    }
}
