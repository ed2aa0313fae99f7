/*
 * Extracts the NAS payload from decoded initial, uplink and downlink direct transfer messages and
 * emits it as generated data. OnTransform forwards the original and then accepts only five
 * producer identities and three message identities. It decodes the message and copies the NAS
 * bytes into one list through ExtractNasBytes. For one producer, payloads whose first byte has a
 * low nibble of 8 or 10 are dropped. The generated type follows the message direction.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.Shared
{
    public class NasFromDirectTransferFilter : TransformationMessageFilter
    {
        public NasFromDirectTransferFilter(IMessageIdentificationManager manager)
            : base(manager)
        {
        }

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);
            SendOriginal(obj);
            // Inputs from any other producer return after forwarding, without flushing generated
            // messages.
            switch (obj.ProducerIdentity)
            {
                case (ProducerIdentity)8213:
                case (ProducerIdentity)25089:
                case (ProducerIdentity)25120:
                case (ProducerIdentity)4088:
                case (ProducerIdentity)8212:
                    break;
                default:
                    return;
            }
            if (!obj.IsMessage((MessageIdentity)4613) && !obj.IsMessage((MessageIdentity)4357) && !obj.IsMessage((MessageIdentity)4635))
            {
                return;
            }
            DecodedMessage decodedMessage = (DecodedMessage)obj;
            // Only producer 8212 gets the protocol discriminator check below.
            bool checkProtocolDiscriminator = ((Message)decodedMessage).ProducerIdentity == (ProducerIdentity)8212;
            List<byte> list = new List<byte>();
            switch (((Message)decodedMessage).Identity)
            {
                case (MessageIdentity)4613:
                    {
                        InitialDirectTransfer initialDirectTransfer = (InitialDirectTransfer)decodedMessage;
                        if (((DecodedMessage)initialDirectTransfer).TryDecodeMessage())
                        {
                            ExtractNasBytes(initialDirectTransfer.nas_Message, list);
                        }
                        break;
                    }
                case (MessageIdentity)4357:
                    {
                        DownlinkDirectTransfer downlinkDirectTransfer = (DownlinkDirectTransfer)decodedMessage;
                        // The downlink payload sits under the r3 branch; when that branch is
                        // absent, nothing is extracted.
                        if (((DecodedMessage)downlinkDirectTransfer).TryDecodeMessage()
                            && downlinkDirectTransfer.Optionalr3 != null)
                        {
                            ExtractNasBytes(downlinkDirectTransfer.Optionalr3.downlinkDirectTransfer_r3.nas_Message, list);
                        }
                        break;
                    }
                case (MessageIdentity)4635:
                    {
                        UplinkDirectTransfer uplinkDirectTransfer = (UplinkDirectTransfer)decodedMessage;
                        if (((DecodedMessage)uplinkDirectTransfer).TryDecodeMessage())
                        {
                            ExtractNasBytes(uplinkDirectTransfer.nas_Message, list);
                        }
                        break;
                    }
            }
            if (list.Count > 0)
            {
                bool generate = true;
                if (checkProtocolDiscriminator)
                {
                    // The low four bits of the first byte are tested: 0x18 gives 8 and is dropped,
                    // while 0x05 gives 5 and is kept.
                    int protocolDiscriminator = list[0] & 0xF;
                    if (protocolDiscriminator == 8 || protocolDiscriminator == 10)
                    {
                        generate = false;
                    }
                }
                if (generate)
                {
                    // Direction 2 selects generated type 2; any other direction selects type 3.
                    if (decodedMessage.Direction == (MessageDirection)2)
                    {
                        AddGeneratedData((GeneratedMessageType)2, list.ToArray());
                    }
                    else
                    {
                        AddGeneratedData((GeneratedMessageType)3, list.ToArray());
                    }
                }
            }
            SendGeneratedMessagesAndClear();
        }

        /// <summary>
        /// A null container adds nothing, leaving the list empty so that no generated data is
        /// added.
        /// </summary>
        private static void ExtractNasBytes(IeNAS_Message msg, List<byte> nasBytes)
        {
            if (msg != null)
            {
                nasBytes.AddRange(msg.NasMessage.Payload);
            }
        }
    }
}
