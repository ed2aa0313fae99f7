/*
 * Creates SMS sent, received and error events from GSM CP messages and CDMA data bursts. CpData is
 * split by its RPDU MTI value: 1 stores the message text in a field, 2 creates a received event
 * with that text and clears it, and 3 creates a sent event. A received event therefore carries
 * text only if a value 1 message came first. CDMA bursts are decoded and searched for user data;
 * the access and reverse traffic channels count as sent, and the paging and forward traffic
 * channels as received. Every CpError creates an error event.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>   Sms event composer. </summary>
    [ComposerProducerIdentity(ProducerIdentity.Unknown)]
    [ComposerDependency(MessageIdentity.CpData)]
    [ComposerDependency(MessageIdentity.CpError)]
    [ComposerDependency(MessageIdentity.PchDataBurst)]
    [ComposerDependency(MessageIdentity.RtchDataBurst)]
    [ComposerDependency(MessageIdentity.FtchDataBurst)]
    [ComposerDependency(MessageIdentity.AchDataBurst)]
    public sealed class SmsEventComposer : global::NORRIRA.InformationElement.SmsEventComposer
    {
        /// <summary>
        /// Chooses which event CheckCdmaSmsEvent creates; each channel handler passes its own
        /// value.
        /// </summary>
        private enum SmsType
        {
            Sent,
            Received
        }

        /// <summary>   Text message. </summary>
        private string textMessage;

        /// <summary>   Executes the activate action. </summary>
        ///
        /// <returns>   The result of the operation, with type Composer task. </returns>
        protected override IComposerTask OnActivate()
        {
            // The six message types are independent branches, and each is matched by its message
            // identity and handed to its own handler.
            return ComposerTaskBuilder.Choice
                      (ComposerTaskBuilder
                           .Receive
                           <CpData>
                           (msg =>
                               msg
                                   .IsMessage
                                   (MessageIdentity.CpData),
                               OnCpData),
                       ComposerTaskBuilder
                           .Receive
                           <CpError>
                           (msg =>
                               msg.IsMessage
                                   (MessageIdentity.CpError),
                               OnCpError),
                       ComposerTaskBuilder
                       .Receive
                           <AchDataBurst>
                           (msg =>
                               msg.IsMessage(MessageIdentity.AchDataBurst),
                               OnAchDataBurst), ComposerTaskBuilder
                           .Receive
                           <PchDataBurst>
                           (msg =>
                               msg
                                   .IsMessage
                                   (MessageIdentity.PchDataBurst),
                               OnPchDataBurst), ComposerTaskBuilder
                           .Receive
                           <RtchDataBurst>
                           (msg =>
                               msg.IsMessage
                                   (MessageIdentity.RtchDataBurst),
                               OnRtchDataBurst),
                       ComposerTaskBuilder
                           .Receive
                           <FtchDataBurst>
                           (msg =>
                               msg.IsMessage
                                   (MessageIdentity.FtchDataBurst),
                               OnFtchDataBurst));
        }

        /// <summary>   Executes the create default action. </summary>
        ///
        /// <returns>   A new instance of the composer. </returns>
        protected override IComposer OnCreateDefault()
        {
            // A new instance starts with an empty stored text, so no text carries over from this
            // one.
            return new SmsEventComposer();
        }

        /// <summary>   Sms event composer. </summary>
        public SmsEventComposer()
        {
            // Keeps the stored text non-null, so a received event that comes before any text
            // message gets an empty string.
            this.textMessage = String.Empty;
        }

        private void OnAchDataBurst(AchDataBurst msg)
        {
            // Bursts that fail to decode are dropped silently, and the same holds for the other
            // three burst handlers.
            if (msg.TryDecodeMessage())
            {
                CheckCdmaSmsEvent
                    (msg.CHARi, msg.UtcTime, SmsType.Sent);
            }
        }

        private void OnPchDataBurst(PchDataBurst msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Each content entry is checked on its own, so one paging burst can create several
                // received events.
                for (int i = 0;
                     i < msg.Contents.Count;
                     i++)
                {
                    this
                        .CheckCdmaSmsEvent
                        (msg.Contents[i]
                             .burstData,
                         msg.UtcTime,
                         SmsType.Received);
                }
            }
        }

        private void OnRtchDataBurst(
            RtchDataBurst msg)
        {
            if (msg.TryDecodeMessage())
            {
                this
                    .CheckCdmaSmsEvent
                    (msg.burstData,
                     msg.UtcTime,
                     SmsType.Sent);
            }
        }

        private void OnFtchDataBurst(
            FtchDataBurst msg)
        {
            if (msg.TryDecodeMessage())
            {
                this
                    .CheckCdmaSmsEvent
                    (msg.CHARi, msg.UtcTime,
                     SmsType.Received);
            }
        }

        /// <summary>
        /// Walks burst type, message type, SMS contents and bearer data in turn and stops at the
        /// first level that is missing; at most one event is created per call.
        /// </summary>
        private void CheckCdmaSmsEvent(
            IeBURST_CHARi burstData,
            UtcTime utcTime,
            SmsType smsType)
        {
            // Bursts without this optional burst type have nothing to check and create no event.
            if (burstData.OptionalBURST_TYPE_000011
                != null)
            {
                // Only message type 0 is searched; any other value creates no event.
                if (burstData
                        .OptionalBURST_TYPE_000011
                        .SMS_MSG_TYPE
                    == 0)
                {
                    foreach (var sms
                             in
                             burstData
                                 .OptionalBURST_TYPE_000011
                                 .Content)
                    {
                        // Entries without bearer data are skipped, and the search moves on to the
                        // next entry.
                        if (sms.OptionalBearerData
                            != null)
                        {
                            var bearerData =
                                sms
                                    .OptionalBearerData
                                    .BearerData;
                            foreach (IeBearerData
                                     .
                                     ContentsElement
                                     contentsElement
                                     in bearerData
                                         .Contents)
                            {
                                // The presence of user data alone triggers the event; its content
                                // is not read.
                                if (contentsElement
                                        .OptionalUserData
                                    != null)
                                {
                                    if (smsType
                                        ==
                                        SmsType
                                            .Received)
                                    {
                                        // CDMA received events carry an empty text, because the
                                        // user data is not extracted.
                                        CreateSmsReceived
                                            (utcTime,
                                             String
                                                 .Empty);
                                    }
                                    else
                                    {
                                        CreateSmsSent
                                            (utcTime);
                                    }
                                    // Returning here ends both loops, so further user data in the
                                    // same burst cannot create a second event.
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void OnCpData(CpData msg)
        {
            // CP data that fails to decode is ignored and leaves the stored text unchanged.
            if (msg.TryDecodeMessage())
            {
                // Example: MTI 1 with text "hi" stores it, and a later MTI 2 creates a received
                // event with "hi" and clears the field; a second MTI 2 then gives an empty text.
                // Any other MTI value is ignored.
                if (msg.userData.RPDU.MTI == 0x2)
                {
                    this
                        .CreateSmsReceived(
                            msg
                                .UtcTime,
                            this
                                .textMessage);
                    // Cleared after use so that the text of one message is not attached to the
                    // next received event.
                    this.textMessage
                        = string.Empty;
                }
                else if (msg.userData.RPDU.MTI
                         == 0x3)
                {
                    this.CreateSmsSent(
                        msg.UtcTime);
                }
                else if (
                    msg.userData.RPDU.MTI
                    == 0x1)
                {
                    // A second value 1 message before any value 2 overwrites the stored text.
                    this.textMessage
                        = msg.TextMessage;
                }
            }
        }

        private void OnCpError(CpError msg)
        {
            // Unlike the CP data path, the message is not decoded before the error event is
            // created.
            this
                .CreateSmsError(
                    msg.UtcTime);
        }
    }
}
