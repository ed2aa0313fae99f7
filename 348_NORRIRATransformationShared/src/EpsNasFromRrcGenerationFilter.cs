/*
 * Pulls the NAS payloads out of four kinds of decoded EPS RRC messages (uplink and downlink
 * information transfer, connection setup complete and connection reconfiguration) and emits them
 * as at most one generated message per input. OnTransform forwards the original first. It then
 * decodes the message, follows its optional fields down to the NAS containers and appends every
 * payload found into one byte list through ExtractNasBytes. A non-empty list becomes generated
 * data whose type depends on the message direction. When a next filter was supplied, the generated
 * messages are passed to it instead of being sent directly.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.Shared
{
    public class EpsNasFromRrcGenerationFilter : TransformationMessageFilter
    {
        /// <summary>
        /// Optional downstream filter set by the constructor; when non-null it receives every
        /// generated message in place of the normal send.
        /// </summary>
        private TransformationMessageFilter nextFilter
        {
            get;
            
            set;
        }

        /// <summary>
        /// The producer identity is fixed for this filter; filter may be null, which makes
        /// OnTransform send generated messages itself.
        /// </summary>
        public EpsNasFromRrcGenerationFilter(IMessageIdentificationManager manager, TransformationMessageFilter filter = null)
            : base(manager, (ProducerIdentity)65317)
        {
            nextFilter = filter;
        }

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);
            // The original is forwarded before any check, so it passes through even when the
            // identity does not match or decoding fails.
            SendOriginal(obj);
            // Inputs that are none of the four handled identities return here, after forwarding
            // but without any generated-message flush.
            if (!obj.IsMessage((MessageIdentity)14337) && !obj.IsMessage((MessageIdentity)14601)
                && !obj.IsMessage((MessageIdentity)14596) && !obj.IsMessage((MessageIdentity)14340))
            {
                return;
            }
            DecodedMessage decodedMessage = obj as DecodedMessage;
            // Every case appends to this one buffer, so everything extracted from a single input
            // ends up in one generated message.
            List<byte> list = new List<byte>();
            switch (((Message)decodedMessage).Identity)
            {
                case (MessageIdentity)14601:
                    {
                        EpsUplinkInformationTransfer epsUplinkInformationTransfer = (EpsUplinkInformationTransfer)decodedMessage;
                        // IsMessageValid both decodes the message and checks the whole optional
                        // chain, so the dereferences below cannot hit a missing level.
                        if (IsMessageValid(epsUplinkInformationTransfer))
                        {
                            ExtractNasBytes(epsUplinkInformationTransfer.Optionalc1
                                .OptionalulInformationTransfer_r8.OptionaldedicatedInfoNAS, list);
                        }
                        break;
                    }
                case (MessageIdentity)14596:
                    {
                        EpsRrcConnectionSetupComplete epsRrcConnectionSetupComplete = (EpsRrcConnectionSetupComplete)decodedMessage;
                        // Same decode-then-null-check pattern written inline; the NAS field itself
                        // is not checked here because ExtractNasBytes accepts null.
                        if (epsRrcConnectionSetupComplete.TryDecodeMessage()
                            && epsRrcConnectionSetupComplete.Optionalc1 != null
                            && epsRrcConnectionSetupComplete.Optionalc1.OptionalrrcConnectionSetupComplete_r8 != null)
                        {
                            ExtractNasBytes(epsRrcConnectionSetupComplete.Optionalc1
                                .OptionalrrcConnectionSetupComplete_r8.dedicatedInfoNAS, list);
                        }
                        break;
                    }
                case (MessageIdentity)14337:
                    {
                        EpsDownlinkInformationTransfer downlink = (EpsDownlinkInformationTransfer)decodedMessage;
                        if (IsMessageValid(downlink))
                        {
                            ExtractNasBytes(downlink.Optionalc1
                                .OptionaldlInformationTransfer_r8.OptionaldedicatedInfoNAS, list);
                        }
                        break;
                    }
                case (MessageIdentity)14340:
                    {
                        EpsRrcConnectionReconfiguration epsRrcConnectionReconfiguration = (EpsRrcConnectionReconfiguration)decodedMessage;
                        if (epsRrcConnectionReconfiguration.TryDecodeMessage()
                            && epsRrcConnectionReconfiguration.Optionalc1 != null
                            && epsRrcConnectionReconfiguration.Optionalc1.OptionalrrcConnectionReconfiguration_r8 != null
                            && epsRrcConnectionReconfiguration.Optionalc1.OptionalrrcConnectionReconfiguration_r8.OptionaldedicatedInfoNASList != null)
                        {
                            // Each list entry is appended in order, so entries of 3 and 5 bytes
                            // yield one 8-byte payload rather than two messages.
                            for (int num = 0; num < epsRrcConnectionReconfiguration.Optionalc1.OptionalrrcConnectionReconfiguration_r8
                                .OptionaldedicatedInfoNASList._sequence_1.Count; num++)
                            {
                                ExtractNasBytes(epsRrcConnectionReconfiguration.Optionalc1
                                        .OptionalrrcConnectionReconfiguration_r8.OptionaldedicatedInfoNASList._sequence_1[num],
                                    list);
                            }
                        }
                        break;
                    }
            }
            // An empty buffer, for example after a failed decode or absent NAS fields, produces no
            // generated data.
            if (list.Count > 0)
            {
                // Direction 2 selects generated type 6; any other direction selects type 7.
                GeneratedMessageType messageType = decodedMessage.Direction == (MessageDirection)2
                    ? (GeneratedMessageType)6
                    : (GeneratedMessageType)7;
                AddGeneratedData(messageType, list.ToArray());
            }
            if (nextFilter != null)
            {
                // Taking and clearing the generated messages here keeps them from also being sent
                // by SendGeneratedMessagesAndClear; the return below skips that call.
                List<IIdentifiable> enumerable = GenerateMessagesAndClear();
                foreach (IIdentifiable item in enumerable)
                {
                    nextFilter.Transform(item);
                }
                return;
            }
            SendGeneratedMessagesAndClear();
        }

        /// <summary>
        /// TryDecodeMessage runs first so the optional fields are populated; the &amp;&amp; chain
        /// short-circuits, stopping at the first missing level and returning false.
        /// </summary>
        private static bool IsMessageValid(EpsDownlinkInformationTransfer msg)
        {
            bool result = false;
            if (((DecodedMessage)msg).TryDecodeMessage()
                && msg.Optionalc1 != null
                && msg.Optionalc1.OptionaldlInformationTransfer_r8 != null
                && msg.Optionalc1.OptionaldlInformationTransfer_r8.OptionaldedicatedInfoNAS != null)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Uplink counterpart of the check above, with the same decode-first order and
        /// short-circuit behaviour.
        /// </summary>
        private static bool IsMessageValid(EpsUplinkInformationTransfer msg)
        {
            bool result = false;
            if (((DecodedMessage)msg).TryDecodeMessage()
                && msg.Optionalc1 != null
                && msg.Optionalc1.OptionalulInformationTransfer_r8 != null
                && msg.Optionalc1.OptionalulInformationTransfer_r8.OptionaldedicatedInfoNAS != null)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// A null container adds nothing, which lets callers pass fields they have not
        /// null-checked.
        /// </summary>
        private static void ExtractNasBytes(IeDedicatedInfoNAS msg, List<byte> nasBytes)
        {
            if (msg != null)
            {
                nasBytes.AddRange(msg.NasMessage.Payload);
            }
        }
    }
}
