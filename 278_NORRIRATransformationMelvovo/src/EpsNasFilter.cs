using System.Collections.Generic;
using NORRIRA.Domain;
using NORRIRA.Domain.Decoder;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Transformation.Melvovo
{
    public class EpsNasFilter : TransformationMessageFilter
    {
        public EpsNasFilter(IMessageIdentificationManager messageIdentificationManager, TransformationMessageFilter nextFilter)
            // The generated EPS NAS/RRC frames are read by the EPS layer 3 decoder (306) under its producer; under the
            // phone's producer (Melvovo), as the code gave it, 113's decoder made unknown messages of them.
            : base(messageIdentificationManager, ProducerIdentity.PcGeneratedMessageLayer3Eps)
        {
            this.NextFilter = nextFilter; // Sets NextFilter before transform call so we don't need to synchronize it.
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                NextFilter = null;
            }
            
            base.OnDispose(disposing);
        }

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);

            // Every input is forwarded unchanged first, whatever its type or outcome below.
            SendOriginal(obj);

            if (obj.IsMessage(MessageIdentity.MelvovoNasEps))
            {
                MelvovoNasEpsMsg melvovoNasEpsMsg = obj as MelvovoNasEpsMsg;

                if (melvovoNasEpsMsg != null)
                {
                    //Filter out multipart
                    if (melvovoNasEpsMsg.MessageType != NasMsgPduType.PartialMessage)
                    {
                        // Any direction other than Downstream is treated as uplink.
                        GeneratedMessageType generatedMessageType = melvovoNasEpsMsg.DirectionType == NasMsgDirectionType.Downstream ? GeneratedMessageType.NasEpsDownlink : GeneratedMessageType.NasEpsUplink;
                        // Copy the buffer so the header rewrite below leaves the original message,
                        // already forwarded above, unchanged.
                        List<byte> payload = new List<byte>(melvovoNasEpsMsg.MsgBuffer);

                        CompensateNasPayloadForCiphering(ref payload);

                        AddGeneratedData(generatedMessageType, payload.AsReadOnly());

                        // Generated messages go to NextFilter instead of this filter's output;
                        // after dispose NextFilter is null and they are dropped.
                        List<IIdentifiable> generatedMessages = GenerateMessagesAndClear();

                        if (NextFilter != null)
                        {
                            foreach (IIdentifiable message in generatedMessages)
                            {
                                NextFilter.Transform(message);
                            }
                        }
                    }
                }
            }
        }

        private TransformationMessageFilter NextFilter {get; set;}

        /// <summary> The Melvovo NAS layer has a bug where some messages that are complete don't strip the ciphering metadata </summary>
        /// <param name="payload"> NAS payload buffer which may or may not need compensating </param>
        private static void CompensateNasPayloadForCiphering(ref List<byte> payload)
        {
            // Buffers of 5 bytes or fewer are passed on untouched.
            if (payload.Count > 5)
            {
                int headerLengthMinue1 = (payload[0] & 0xF0) >> 4;
                int protocolDescriminator = payload[0] & 0xF;

                // Only a low nibble of 7 is rewritten.
                if (protocolDescriminator == 7)
                {
                    // High nibble 2 to 4 becomes 1 and the low nibble is kept, e.g. 0x27 becomes
                    // 0x17; 0x57 and 0x07 stay as they are.
                    if(headerLengthMinue1 >= 2 && headerLengthMinue1 <= 4)
                    {
                        //Truncate
                        payload[0] = (byte)((payload[0] & 0x0F) | 0x10);
                    }
                }
            }
        }
    }
}
