/*
 * Measures how long each downlink speech interruption lasts and emits it as a duration event. Each
 * SpeechInterruptionDownlink element closes the interval opened by the previous one and opens a
 * new one. An interval is emitted only if it was an interruption, lasted at least
 * EventDurationLimitInMs and was followed by another element.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.QualityMeasurement
{
    [ComposerProducerIdentityAttribute(ProducerIdentity.QualityMeasurement)] // was NORRIRA: its messages come from 119's quality measurement producer only
    [ComposerDependencyAttribute(InformationElementIdentity.SpeechInterruptionDownlink)]
    public class SpeechInterruptionTimeDownlinkComposer : Shared.SpeechInterruptionTimeDownlinkComposer
    {
        private const uint EventDurationLimitInMs = 100;
        private SpeechInterruptionType currentInterruptionType;
        private UtcTime currentTypeStart;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(SharedComposerTask,
                ComposerTaskBuilder.Receive<SpeechInterruptionDownlink>(ie => ie.IsInformationElement(InformationElementIdentity.SpeechInterruptionDownlink),
                    OnSpeechInterruptionDownlink));
        }

        protected override void Reset()
        {
            // Restores both fields to their defaults before the base class resets its own state.
            currentInterruptionType = 0;
            currentTypeStart = new UtcTime();
            base.Reset();
        }

        protected override IComposer OnCreateDefault() 
        { 
            return new SpeechInterruptionTimeDownlinkComposer(); 
        }

        private void OnSpeechInterruptionDownlink(SpeechInterruptionDownlink ie)
        {
            // Two consecutive Interruption elements split one interruption into separate
            // intervals, each judged against the limit on its own.
            if (currentInterruptionType == SpeechInterruptionType.Interruption)
            {
                PossiblyGenerateEvent(ie.UtcTime);
            }
            currentTypeStart = ie.UtcTime;
            // An out-of-context element starts a None interval whatever its value, so it ends any
            // interruption and no event is raised for the interval it starts.
            currentInterruptionType = ie.InContext ? ie.Value : SpeechInterruptionType.None;
        }

        private void PossiblyGenerateEvent(UtcTime eventTime)
        {
            var duration = eventTime - currentTypeStart;
            // Example: an interruption opened at 10.000 s and closed by an element at 10.250 s
            // gives 250 ms and an event at 10.250 s; one closed at 10.080 s gives 80 ms and is
            // dropped.
            if (duration.TotalMilliseconds < EventDurationLimitInMs)
                return;

            var eventDuration = new Duration(duration.TotalMilliseconds, Unit.MilliSecond);
            Create(eventTime, eventDuration);
        }
    }
}
