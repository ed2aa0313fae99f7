/*
 * Derives the downlink media bearer type from decoded AudioMosDownlinkMessage records by combining
 * each message's Source with the most recently received RadioTechnology element, and marks the
 * value out of context when a session stops. RadioTechnology elements only update a field and
 * produce no output, so each downlink message is paired with whichever radio technology arrived
 * before it.
 */
using NORRIRA.Decoder.Messages.QualityMeasurement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.QualityMeasurement
{
    [ComposerDependencyAttribute(MessageIdentity.AudioMosDownlink)]
    [ComposerDependencyAttribute(MessageIdentity.SessionStatus)]
    [ComposerDependencyAttribute(InformationElementIdentity.RadioTechnology)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.QualityMeasurement)] // was NORRIRA: its messages come from 119's quality measurement producer only
    public class AqmAudioChannelTypeDownlinkComposer : Shared.AqmAudioChannelTypeDownlinkComposer
    {
        /// <summary>
        /// Null until the first RadioTechnology element arrives, so a downlink message seen earlier
        /// passes null to GetMediaBearerType; the Stop handler leaves it unchanged.
        /// </summary>
        private RadioTechnology latestRadioTechnology;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                // Handle Downlink quality messages
                ComposerTaskBuilder.Receive<AudioMosDownlinkMessage>(msg => msg.IsMessage(MessageIdentity.AudioMosDownlink), OnAudioMosDownlinkMessage),
                ComposerTaskBuilder.Receive<SessionStatusMessage>(msg => msg.IsMessage(MessageIdentity.SessionStatus), OnSessionStatusMessage),
                ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            // The new instance starts with latestRadioTechnology unset, not with this instance's
            // value.
            return new AqmAudioChannelTypeDownlinkComposer();
        }

        private void OnAudioMosDownlinkMessage(AudioMosDownlinkMessage msg)
        {
            // Messages that fail to decode are skipped and do not use the stored radio technology.
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, Utility.GetMediaBearerType(msg.Source, latestRadioTechnology));
            }
        }

        private void OnSessionStatusMessage(SessionStatusMessage msg)
        {
            // Statuses other than Stop are ignored.
            if (msg.Status == NORRIRA.Equipment.Frames.QualityMeasurement.Enums.SessionStatus.Stop)
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            latestRadioTechnology = ie;
        }
    }
}
