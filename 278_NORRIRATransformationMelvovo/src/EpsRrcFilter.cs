/*
 * Forwards every incoming object unchanged and, for Melvovo RRC ASN messages, also emits a
 * generated EPS RRC message carrying the same buffer. OnTransform sends the original first, then
 * picks the generated type from the message type field through a static channel table. It adds and
 * sends generated data only when that lookup gives a known type.
 */
using System.Collections.Generic;
using NORRIRA.Domain;
using NORRIRA.Domain.Decoder;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Melvovo;

namespace NORRIRA.Transformation.Melvovo
{
    public class EpsRrcFilter : TransformationMessageFilter
    {
        public EpsRrcFilter(IMessageIdentificationManager messageIdentificationManager)
            // The generated EPS NAS/RRC frames are read by the EPS layer 3 decoder (306) under its producer; under the
            // phone's producer (Melvovo), as the code gave it, 113's decoder made unknown messages of them.
            : base(messageIdentificationManager, ProducerIdentity.PcGeneratedMessageLayer3Eps)
        {
        }

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);

            SendOriginal(obj);

            if (obj.IsMessage(MessageIdentity.MelvovoRrcAsn))
            {
                MelvovoRrcAsnMsg melvovoRrcOta = (MelvovoRrcAsnMsg)obj;

                GeneratedMessageType generatedMessageType = CalculateMessageTypeFromMessageType(melvovoRrcOta.MsgType);

                // Unknown covers both codes missing from the table and codes 0 and 8, so those
                // messages yield only the forwarded original.
                if (generatedMessageType != GeneratedMessageType.Unknown)
                {
                    AddGeneratedData(generatedMessageType, melvovoRrcOta.MsgBuffer);
                    SendGeneratedMessagesAndClear();
                }
            }
        }

        private static GeneratedMessageType CalculateMessageTypeFromMessageType(int msgType)
        {
            // Only the low four bits count: for example, 0x25 becomes 5 and maps to EpsRrcUlDcch,
            // while 9 through 15 are absent from the table and return Unknown.
            int localMsgType = msgType & 0x0F;

            if (LogicalChannelTable.ContainsKey(localMsgType))
            {
                return LogicalChannelTable[localMsgType];
            }
            else
            {
                return GeneratedMessageType.Unknown;
            }
        }

        /// <summary>
        /// Keys 0 and 8 map explicitly to Unknown, which gives the same result as a key that is not
        /// in the table.
        /// </summary>
        private static readonly Dictionary<int, GeneratedMessageType> LogicalChannelTable = new Dictionary<int, GeneratedMessageType>
        {
            {0, GeneratedMessageType.Unknown},
            {1, GeneratedMessageType.EpsRrcPcch},
            {2, GeneratedMessageType.EpsRrcBcchDlSch},
            {3, GeneratedMessageType.EpsRrcDlCcch},
            {4, GeneratedMessageType.EpsRrcUlCcch},
            {5, GeneratedMessageType.EpsRrcUlDcch},
            {6, GeneratedMessageType.EpsRrcBcchBch},
            {7, GeneratedMessageType.EpsRrcDlDcch},
            {8, GeneratedMessageType.Unknown},
        };
    }
}
