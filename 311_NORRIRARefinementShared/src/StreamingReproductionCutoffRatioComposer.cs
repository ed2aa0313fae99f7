/*
 * Tracks a running streaming reproduction cutoff ratio. Start and error IEs only toggle a flag. A
 * valid reproduction cutoff always counts as a failed attempt. A valid end counts as an attempt
 * only while the flag is set. After each counted IE, the cumulative failures over attempts is
 * emitted at that IE's time. The flag is the only state shared between the start, error and end
 * handlers, so the order of those IEs decides whether an end is counted.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The streaming reproduction cutoff ratio reflects the number of attempts and failures
    /// in the reproduction phase of a session of the Streaming service.
    /// 
    /// kpiValue is the ratio of the number of StreamingReproductionCutoff IEs => to all the StreamingReproductionCutoff IEs
    /// and the StreamingEnd IEs received while the Streaming service is active.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.StreamingStart)]
    [ComposerDependency(InformationElementIdentity.StreamingError)]
    [ComposerDependency(InformationElementIdentity.StreamingReproductionCutoff)]
    [ComposerDependency(InformationElementIdentity.StreamingEnd)]
    [ComposerProducerIdentity(ProducerIdentity.PackageSwitchedStatisticsProducer)]
    [ComposerProducerIdentity(ProducerIdentity.WiFiKpiStatisticsProducer)]
    public sealed class StreamingReproductionCutoffRatioComposer : NORRIRA.InformationElement.StreamingReproductionCutoffRatioComposer
    {
        private int numberOfAttempts;
        private int numberOfFailures;
        /// <summary>
        /// Despite its name, this is a flag: set by a valid start and cleared by a valid error or
        /// by a counted end.
        /// </summary>
        private bool numberOfStreamingActive;
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<StreamingReproductionCutoff>(ie => ie.IsInformationElement(InformationElementIdentity.StreamingReproductionCutoff), OnStreamingReproductionCutoff),
                ComposerTaskBuilder.Receive<StreamingStart>(ie => ie.IsInformationElement(InformationElementIdentity.StreamingStart), OnStreamingStart),
                ComposerTaskBuilder.Receive<StreamingEnd>(ie => ie.IsInformationElement(InformationElementIdentity.StreamingEnd), OnStreamingEnd),
                ComposerTaskBuilder.Receive<StreamingError>(ie => ie.IsInformationElement(InformationElementIdentity.StreamingError), OnStreamingError)
                );
        }

        protected override IComposer OnCreateDefault()
        {
            return new StreamingReproductionCutoffRatioComposer();
        }

        /// <summary>
        /// Counted regardless of the flag, and the flag is left unchanged.
        /// </summary>
        private void OnStreamingReproductionCutoff(StreamingReproductionCutoff ie)
        {
            if (ie.IsValid())
            {
                numberOfAttempts++;
                numberOfFailures++;
                Create(ie.UtcTime);
            }
        }
        private void OnStreamingEnd(StreamingEnd ie)
        {
            // Without a prior valid start, or after an error, the end IE is ignored entirely.
            if (ie.IsValid() && numberOfStreamingActive)
            {
                numberOfAttempts++;
                Create(ie.UtcTime);
                // Clearing after the count means a second end with no new start is not counted
                // again.
                numberOfStreamingActive = false;
            }
        }
        private void OnStreamingStart(StreamingStart ie)
        {
            if (ie.IsValid())
            {
                // Repeated starts just keep the flag set and add no attempts.
                numberOfStreamingActive = true;
            }
        }
        private void OnStreamingError(StreamingError ie)
        {
            if (ie.IsValid())
            {
                // An error ends the session without counting, so its later end IE is ignored.
                numberOfStreamingActive = false;
            }
        }

        private void Create(UtcTime time)
        {
            // Worked trace: start, end gives 0/1 = 0.0. Then start, cutoff gives 1/2 = 0.5.
            // Attempts are always at least 1 here.
            Create(time, numberOfFailures / (double) numberOfAttempts);
        }
    }
}
