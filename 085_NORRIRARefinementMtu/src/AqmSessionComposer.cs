/*
 * Turns MTU log file headers and call events into AQM session items. A decoded header is reduced
 * to session details kept in one field. Later call-established, call-end, dropped and blocked
 * elements each produce a start, complete or failure item for that stored session. Until a header
 * has filled the field, those call elements are ignored.
 */
namespace NORRIRA.Refinement.Mtu
{
    using System;
    using System.Globalization;
    
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Mtu;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.Event.Misc;

    [ComposerDependency(MessageIdentity.MtuLog)]
    [ComposerDependency(InformationElementIdentity.CallEnd)]
    [ComposerDependency(InformationElementIdentity.CallDropped)]
    [ComposerDependency(InformationElementIdentity.CallEstablished)]
    [ComposerDependency(InformationElementIdentity.CallBlocked)]
    [ComposerProducerIdentity(ProducerIdentity.MtuUnit)]
    public class AqmSessionComposer : NORRIRA.InformationElement.AqmSessionComposer
    {
        /// <summary>
        /// Set only by ConstructAqmSessionInformation and never cleared here. A later header that
        /// fails to decode or carries no identifiers leaves the earlier session in place.
        /// </summary>
        private AqmSessionInformation sessionInformation;

        /// <summary>
        /// Returnerar en informationselement-komponent ansvarig för producenten som identifieras av komponentens egenskaper.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Each receiver checks the message or element identity before its handler runs, so one
            // composer reacts to all five inputs through a single choice task.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MTULogFileHeader>(msg => msg.IsMessage(MessageIdentity.MtuLog), this.OnMtuLogFileHeader),
                ComposerTaskBuilder.Receive<CallEnd>(ie => ie.IsInformationElement(InformationElementIdentity.CallEnd), this.OnCallEnd),
                ComposerTaskBuilder.Receive<CallEstablished>(ie => ie.IsInformationElement(InformationElementIdentity.CallEstablished), this.OnCallEstablished), 
                ComposerTaskBuilder.Receive<CallDropped>(ie => ie.IsInformationElement(InformationElementIdentity.CallDropped), this.OnCallDropOrBlock),
                ComposerTaskBuilder.Receive<CallBlocked>(ie => ie.IsInformationElement(InformationElementIdentity.CallBlocked), this.OnCallDropOrBlock));
        }

        /// <summary>
        /// Returnerar en implementation av <see cref="IComposer"/>, vars syfte är att designa, producera, och returnera en informationselement som identifieras av detta <see cref="IComposer"/>s egenskaper.
        /// </summary>
        /// <returns>Kopia av komponenten.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new AqmSessionComposer();
        }

        /// <summary>
        /// Dropped and blocked elements share this handler. Both become a session failure stamped
        /// with the element's own time.
        /// </summary>
        private void OnCallDropOrBlock(IIdentifiable ie)
        {
            if (this.sessionInformation != null)
            {
                this.CreateAqmSessionFailure(ie.UtcTime, this.sessionInformation);
            }
        }

        private void OnCallEstablished(CallEstablished ie)
        {
            if (this.sessionInformation == null)
            {
                return;
            }

            // Unlike complete and failure, the start item is created from the time alone, without
            // passing the stored session.
            this.CreateAqmSessionStart(ie.UtcTime);
        }

        /// <summary>
        /// Handels a call end.
        /// </summary>
        /// <param name="ie">The information element identifiable instance to handle.</param>
        private void OnCallEnd(CallEnd ie)
        {
            if (this.sessionInformation == null)
            {
                return;
            }

            this.CreateAqmSessionComplete(ie.UtcTime, this.sessionInformation);
        }

        /// <summary>
        /// Handels an MTU log file header.
        /// </summary>
        /// <param name="msg">The MTU log file header message to decode.</param>
        private void OnMtuLogFileHeader(MTULogFileHeader msg)
        {
            // A header that cannot be decoded is skipped without touching the stored session.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            this.ConstructAqmSessionInformation(msg);
        }

        /// <summary>
        /// Reads the optional DTMF value as seconds after midnight on the header's calendar day,
        /// and returns null when the value is absent. Example: if the header's converted time is
        /// 14:05 and the value is 3600, the result is 01:00 UTC on that same day, with the header's
        /// time zone info attached.
        /// </summary>
        private static UtcTime ConvertDtmfTime(MTULogFileHeader msg)
        {
            if (!msg.OptionalDtmfTime.HasValue)
            {
                return null;
            }

            var now = msg.UtcTime.ConvertedTime;
            var nowAtMidnightUtc = new DateTime(now.Year, now.Month, now.Day, 0, 0, 0, DateTimeKind.Utc);
            var dtmfTimeUtc = nowAtMidnightUtc.AddSeconds((Double)msg.OptionalDtmfTime.Value);
            return new UtcTime(dtmfTimeUtc, msg.UtcTime.TimeZoneInfo);
        }

        private void ConstructAqmSessionInformation(MTULogFileHeader msg)
        {
            // The A number defaults to null, while the B number and log index default to empty
            // strings. The emptiness check below treats both defaults the same way.
            var voicePhoneNumberA = msg.OptionalOtherPartyPhoneNumber != null ? msg.OptionalOtherPartyPhoneNumber.stringBuffer.ToString() : null;
            var voicePhoneNumberB = msg.OptionalVoicePhone != null ? msg.OptionalVoicePhone.stringBuffer.ToString() : String.Empty;
            var logIndex = msg.OptionalLogIndex != null ? msg.OptionalLogIndex.Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
            var dtmfTime = ConvertDtmfTime(msg);

            MeasurementType? measurementType = null;
            if (msg.OptionalMeasType != null)
            {
                // Values from 110 to 254 are shifted down by 110, so 112 becomes 2. Any other
                // value, including 255 and anything below 110, is cast unchanged.
                if (msg.OptionalMeasType.Value >= 110 && msg.OptionalMeasType.Value < 255)
                {
                    measurementType = (MeasurementType)(msg.OptionalMeasType.Value - 110);
                }
                else
                {
                    measurementType = (MeasurementType)msg.OptionalMeasType.Value;
                }
            }

            // A header with no B number, no log index and no A number creates no session, even if
            // it has a DTMF time or measurement type.
            if (String.IsNullOrEmpty(voicePhoneNumberB) && String.IsNullOrEmpty(logIndex) && String.IsNullOrEmpty(voicePhoneNumberA))
            {
                return;
            }

            this.sessionInformation = new AqmSessionInformation(voicePhoneNumberB, logIndex, dtmfTime, measurementType, voicePhoneNumberA);
        }
    }
}
