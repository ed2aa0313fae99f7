/*
 * Publishes a running failure ratio for WAP page requests. A valid failure element adds an attempt
 * and a failure, while an in-context request time element adds an attempt only. After each one,
 * failures divided by attempts is emitted. For example, a failure followed by two request times
 * gives 1/1, 1/2 and 1/3.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.WapPageRequestFailure)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementL3EpsUe)]
    [ComposerDependency(InformationElementIdentity.WapPageRequestTime)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementL3EpsNetwork)]
    public sealed class WapPageRequestFailureRatioComposer : NORRIRA.InformationElement.WapPageRequestFailureRatioComposer
    {
        private int numberOfAttempts;
        private int numberOfFailures;

        public WapPageRequestFailureRatioComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<WapPageRequestFailure>(
                    (ie) => ie.IsInformationElement(InformationElementIdentity.WapPageRequestFailure), OnWapPageRequestFailure),
                ComposerTaskBuilder.Receive<WapPageRequestTime>(
                    (ie) => ie.IsInformationElement(InformationElementIdentity.WapPageRequestTime), OnWapPageRequestTime)
            );
        }
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // The default instance starts with zero attempts and zero failures.
            return new WapPageRequestFailureRatioComposer();
        }

        private void OnWapPageRequestFailure(WapPageRequestFailure ie)
        {
            if (ie.IsValid())
            {
                numberOfAttempts++;
                numberOfFailures++;
                Create(ie.UtcTime);
            }
        }
        private void OnWapPageRequestTime(WapPageRequestTime ie)
        {
			// Unlike the failure handler, this one checks InContext rather than IsValid before
			// counting an attempt.
			if (ie.InContext)
            {
                numberOfAttempts++;
                Create(ie.UtcTime);
            }
        }
        private void Create(UtcTime time)
        {
			// Each caller increments the attempts counter first, so the division never has a zero
			// divisor.
			base.Create(time, (double)numberOfFailures / (double)numberOfAttempts);
        }
    }
}
