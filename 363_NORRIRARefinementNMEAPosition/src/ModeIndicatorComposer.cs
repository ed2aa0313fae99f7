/*
 * Turns the mode indicator fields of three NMEA message types, plus a context-deactivate
 * information element, into a stream of mode indicator information elements. Each decoded mode
 * goes through HandleModeIndicator. NoFix or Simulated ends the context, and any other mode is
 * sent only when it differs from the last element. The private Send records every element it
 * forwards, so that last-sent element is the shared state that suppresses duplicate values and
 * repeated out-of-context elements.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.NMEA;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.NMEA.Position
{
    [ComposerDependency(MessageIdentities.RecommendedMinimumSpecificGpsDataTransitMessageType)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Norrira)]
    [ComposerDependency(InformationElementIdentities.ContextDeactivateInformationElementType)]
    [ComposesInformationElement(InformationElementIdentities.ModeIndicatorInformationElementType)]
    [ComposerDependency(MessageIdentities.GeographicPositionLatitudeLongitudeMessageType)]
    [ComposerDependency(MessageIdentities.TrackMadeGoodAndGroundSpeedMessageType)]
    public class ModeIndicatorComposer : Composer.Composer
    {
        /// <summary>
        /// Last element passed through Send. It is null until the first one and is read by both
        /// Create methods to decide whether to emit.
        /// </summary>
        private ModeIndicator _latestModeIndicator;

        [CLSCompliant(false)]
        protected void CreateIfChanged(UtcTime utcTime, NORRIRA.Decoder.Messages.NMEA.ModeIndicator value)
        {
            // Sends when nothing has been sent yet, when the last element was out of context, or
            // when the value differs. For example, two consecutive identical in-context values
            // yield only one element.
            if (LatestModeIndicator == null || !LatestModeIndicator.InContext || LatestModeIndicator.Value.CompareTo(value) != 0)
            {
                Send(new ModeIndicator(utcTime, ProviderInstanceIdentity, value));
            }
        }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skips when nothing has been sent or the last element is already out of context, so a
            // run of no-fix input produces a single out-of-context element.
            if (LatestModeIndicator == null || !LatestModeIndicator.InContext)
            {
                return;
            }
            Send(new ModeIndicator(utcTime, ProviderInstanceIdentity));
        }
        protected override IComposerTask OnActivate()
        {
            // Choice over four receivers: the context-deactivate element and three message types.
            // Messages that fail TryDecodeMessage are dropped without changing state.
            return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.Deactivate>(
                        ev => ev.IsInformationElement(InformationElementIdentities.ContextDeactivateInformationElementType),
                        ev => CreateOutOfContext(ev.UtcTime)),
                    ComposerTaskBuilder.Receive<GeographicPositionLatitudeLongitude>(
                        message => message.IsMessage(MessageIdentities.GeographicPositionLatitudeLongitudeMessageType),
                        message =>
                        {
                            if (message.TryDecodeMessage())
                            {
                                HandleModeIndicator(message.ModeIndicator, message.UtcTime);
                            }
                        }),
                    ComposerTaskBuilder.Receive<RecommendedMinimumSpecificGpsTransitData>(
                        message => message.IsMessage(MessageIdentities.RecommendedMinimumSpecificGpsDataTransitMessageType),
                        message =>
                        {
                            if (!message.TryDecodeMessage())
                            {
                                return;
                            }
                            HandleModeIndicator(message.ModeIndicator, message.UtcTime);
                        }),
                    ComposerTaskBuilder.Receive<TrackMadeGoodGroundspeed>(
                        message => message.IsMessage(MessageIdentities.TrackMadeGoodAndGroundSpeedMessageType),
                        message =>
                        {
                            if (!message.TryDecodeMessage())
                            {
                                return;
                            }
                            HandleModeIndicator(message.ModeIndicator, message.UtcTime);
                        }));
        }
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new ModeIndicatorComposer();
        }
        private void HandleModeIndicator(NORRIRA.Decoder.Messages.NMEA.ModeIndicator? mode, UtcTime utcTime)
        {
            // A message without a mode field leaves the last-sent element and the output
            // unchanged.
            if (mode.HasValue)
            {
                // NoFix and Simulated are not published as values; they only take the output out
                // of context.
                if (mode == NORRIRA.Decoder.Messages.NMEA.ModeIndicator.NoFix || mode == NORRIRA.Decoder.Messages.NMEA.ModeIndicator.Simulated)
                {
                    CreateOutOfContext(utcTime);
                }
                else
                {
                    CreateIfChanged(utcTime, mode.Value);
                }
            }
        }

        private void Send(ModeIndicator value)
        {
            // Recording before base.Send keeps the comparison state in step with what has been
            // published.
            LatestModeIndicator = value;
            base.Send(value);
        }
        private ModeIndicator LatestModeIndicator
        {
            get { return _latestModeIndicator; }
            set { _latestModeIndicator = value; }
        }
    }
}
