/*
 * Publishes a running cutoff ratio for WAP page data transfers. Each valid cutoff element counts
 * as an attempt and a failure, and each valid transfer time element counts as an attempt only.
 * After either one, the ratio of failures to attempts is emitted at that element's time. For
 * example, two transfer times and then one cutoff emit 0/1, 0/2 and 1/3 ≈ 0.333. The counters are
 * never reset within an instance.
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
    [ComposerProducerIdentity(ProducerIdentity.RefinementL3EpsUe)]
    [ComposerDependency(InformationElementIdentity.WapPageDataTransferCutoff)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementL3EpsNetwork)]
    [ComposerDependency(InformationElementIdentity.WapPageDataTransferTime)]
    public sealed class WapPageDataTransferCutoffRatioComposer : NORRIRA.InformationElement.WapPageDataTransferCutoffRatioComposer
    {
        private int numberOfAttempts;
        private int numberOfFailures;

        public WapPageDataTransferCutoffRatioComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
			return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<WapPageDataTransferCutoff>(
                    (ie) => ie.IsInformationElement(InformationElementIdentity.WapPageDataTransferCutoff), OnWapPageDataTransferCutoff),
                ComposerTaskBuilder.Receive<WapPageDataTransferTime>(
                    (ie) => ie.IsInformationElement(InformationElementIdentity.WapPageDataTransferTime), OnWapPageDataTransferTime)
            );
        }
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
			// The default instance starts with both counters at zero.
			return new WapPageDataTransferCutoffRatioComposer();
        }

        /// <summary>
        /// The cutoff counts as both a failure and an attempt, so the ratio stays between 0 and 1.
        /// </summary>
        private void OnWapPageDataTransferCutoff(WapPageDataTransferCutoff ie)
        {
			if (ie.IsValid())
            {
                numberOfAttempts++;
                numberOfFailures++;
                Create(ie.UtcTime);
            }
        }
        private void OnWapPageDataTransferTime(WapPageDataTransferTime ie)
        {
			if (ie.IsValid())
            {
                numberOfAttempts++;
                Create(ie.UtcTime);
            }
        }
        private void Create(UtcTime time)
        {
			// The attempts counter is always incremented before this call, so the divisor is at
			// least 1.
			base.Create(time, (double)numberOfFailures / (double)numberOfAttempts);
        }
    }
}
