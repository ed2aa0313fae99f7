/*
 * Reports PDP context activation failure as a running ratio over every valid activation outcome. A
 * valid failure counts as one attempt and one failure, and a valid activation time counts as one
 * attempt. After each, the cumulative ratio is reported as a PercentageValue at that element's
 * time. The counters live as long as the instance.
 */
using NORRIRA.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;


namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.PdpContextActivationTime), ComposerDependency(InformationElementIdentity.PdpContextActivationFailure), ComposerProducerIdentity(ProducerIdentity.NORRIRAProtocolStack)]
    public sealed class PdpContextActivationFailureRatioComposer : NORRIRA.InformationElement.PdpContextActivationFailureRatioComposer
    {
        /// <summary>
        /// Incremented in both handlers before Create, so the division never sees zero.
        /// </summary>
        private int numberOfAttempts;

        private int numberOfFailures;
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<PdpContextActivationFailure>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.PdpContextActivationFailure), new ComposerHandler<PdpContextActivationFailure>(this.OnPdpContextActivationFailure)), ComposerTaskBuilder.Receive<PdpContextActivationTime>((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.PdpContextActivationTime), new ComposerHandler<PdpContextActivationTime>(this.OnPdpContextActivationTime)));
        }
        protected override IComposer OnCreateDefault()
        {
            return new PdpContextActivationFailureRatioComposer();
        }

        private void OnPdpContextActivationFailure(PdpContextActivationFailure ie)
        {
            if (ie.IsValid())
            {
                numberOfAttempts++;
                numberOfFailures++;
                Create(ie.UtcTime);
            }
        }

        private void OnPdpContextActivationTime(PdpContextActivationTime ie)
        {
            // Unlike the Ftp composers, success is gated by IsValid, not InContext.
            if (ie.IsValid())
            {
                numberOfAttempts++;
                Create(ie.UtcTime);
            }
        }

        private void Create(UtcTime time)
        {
            // The ratio passed in is the fraction itself. For example, 1 failure in 4 attempts
            // passes 0.25 tagged with Unit.Percentage.
            base.Create(time, new PercentageValue((double)numberOfFailures / numberOfAttempts, Unit.Percentage));
        }
    }
}
