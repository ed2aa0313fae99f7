/*
 * Turns an LTE RRC mobility-from-EUTRA command into a generated message built from its embedded
 * target-RAT container. It also suppresses captured RRC handover-to-UTRAN commands that arrive
 * close to one it generated. OnTransform first decides whether to forward the original. For a
 * mobility command it then decodes the message, copies the container octets, maps the target RAT
 * type byte to a generated message type and flushes. If the flush yields a handover-to-UTRAN
 * command, the source time is stored in latestHandoverCommandTime, which gates later
 * handover-to-UTRAN messages.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain.Decoder;
using NORRIRA.DataReduction.Filter;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Transformation.Shared
{
    public class UmtsHandoverCommandFromEpsMobilityCommandFilter : TransformationMessageFilter
    {
        /// <summary>
        /// Null until a generated handover-to-UTRAN command is seen, and reset to null once a later
        /// one at least 100 ms away is forwarded.
        /// </summary>
        private UtcTime latestHandoverCommandTime;

        public UmtsHandoverCommandFromEpsMobilityCommandFilter(IMessageIdentificationManager manager)
            : base(manager, ProducerIdentity.Transformation_UmtsHandoverCommandFromEpsMobilityCommand)
        {
        }

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);

            // Suppose a generated command is stored at 1000 ms. A captured one at 1050 ms or 950
            // ms is dropped, because Duration takes the absolute gap, while one at 1150 ms is
            // forwarded and clears the stored time. A dropped command leaves the stored time in
            // place, so every handover-to-UTRAN command within 100 ms of it is dropped.
            if (obj.IsMessage(MessageIdentity.RrcHandoverToUtranCommand) && this.latestHandoverCommandTime != null)
            {
                TimeSpan diff = obj.UtcTime - this.latestHandoverCommandTime;

                if (diff.Duration().TotalMilliseconds >= 100)
                {
                    this.SendOriginal(obj);
                    this.latestHandoverCommandTime = null;
                }
            }
            else
            {
                this.SendOriginal(obj);
            }

            // This runs after the forwarding decision, so the else branch above has already
            // forwarded the mobility command itself.
            if (obj.IsMessage(MessageIdentity.LteRrcMobilityFromEutraCommand))
            {
                DecodedMessage msg = (DecodedMessage)obj;

                List<byte> messageBytes = new List<byte>();

                // These are direct casts: an object with this identity must be a decoded
                // EpsMobilityFromEutraCommand, or the cast throws.
                EpsMobilityFromEutraCommand eutraCommand = (EpsMobilityFromEutraCommand)msg;

                RadioTechnology? targetRAT = null;

                // Decoding happens here. If it fails or no handover part is present, no bytes are
                // collected and targetRAT stays null.
                if (IsMessageValid(eutraCommand))
                {
                    IeHandover handoverInfo = ((EpsMobilityFromEutraCommand)msg).GetHandover();

                    if (handoverInfo != null)
                    {
                        ExtractMsgBytes(handoverInfo.targetRAT_MessageContainer, messageBytes);

                        targetRAT = ExtractRadioTechnology(handoverInfo);
                    }
                }

                if (messageBytes.Count > 0)
                {
                    // A missing or unmapped RAT type still generates a message, under
                    // GeneratedMessageType.Undefined.
                    GeneratedMessageType generatedType = LookupMessageType(targetRAT);

                    base.AddGeneratedData(generatedType, messageBytes.ToArray());
                }

                List<IIdentifiable> generatedMessages = base.SendGeneratedMessagesAndClear();
                // Only messages returned by this flush are inspected, and the time stored is the
                // mobility command's timestamp.
                if (generatedMessages.Exists(x => x.IsMessage(MessageIdentity.RrcHandoverToUtranCommand)))
                {
                    this.latestHandoverCommandTime = obj.UtcTime;
                }
                generatedMessages.Clear();
            }
        }

        private static bool IsMessageValid(EpsMobilityFromEutraCommand msg)
        {
            return msg.TryDecodeMessage() && msg.GetHandover() != null;
        }

        private static void ExtractMsgBytes(IeAsn1PerDynamicOctetString msg, List<byte> msgBytes)
        {
            if (msg == null)
                return;

            msgBytes.AddRange(msg.octetstring);
        }

        /// <summary>
        /// Maps the optional type byte by the four values handled here; a missing value or any
        /// other value returns null.
        /// </summary>
        private static RadioTechnology? ExtractRadioTechnology(IeHandover handoverInfo)
        {
            byte? radioTechnology = handoverInfo.OptionaltargetRAT_Type;

            if (radioTechnology != null)
            {
                switch (radioTechnology.Value)
                {
                    case 2:
                        return RadioTechnology.Lte;
                    case 1:
                        return RadioTechnology.Umts;
                    case 0:
                        return RadioTechnology.WcdmaFdd;
                    case 3:
                        return RadioTechnology.CdmaHighRateData;
                }
            }

            return null;
        }

        /// <summary>
        /// Lte and CdmaHighRateData both give Hrpd3GppHandoffDirection, and TdScdma and WcdmaFdd
        /// share Rrc23519203G. Anything else, including null, gives Undefined.
        /// </summary>
        private static GeneratedMessageType LookupMessageType(RadioTechnology? targetTechnology)
        {
            if (targetTechnology != null)
            {
                switch (targetTechnology.Value)
                {
                    case RadioTechnology.Lte:
                        return GeneratedMessageType.Hrpd3GppHandoffDirection;
                    case RadioTechnology.Umts:
                        return GeneratedMessageType.Rrc23518403G;
                    case RadioTechnology.TdScdma:
                    case RadioTechnology.WcdmaFdd:
                        return GeneratedMessageType.Rrc23519203G;
                    case RadioTechnology.CdmaHighRateData:
                        return GeneratedMessageType.Hrpd3GppHandoffDirection;
                }
            }

            return GeneratedMessageType.Undefined;
        }
    }
}
