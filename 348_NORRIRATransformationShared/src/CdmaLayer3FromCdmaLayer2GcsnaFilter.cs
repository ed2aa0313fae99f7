/*
 * Splits a decoded CDMA GCSNA 1x circuit-service message into its encapsulated 1x layer 3 PDUs.
 * Each PDU is queued as its own generated entry with a four-byte header in front of its raw bytes.
 * As in the other transformation filters, the original message is forwarded first and the
 * generated entries are flushed at the end of OnTransform.
 */
using System.Collections.Generic;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataReduction.Filter;

using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Domain.Decoder;

namespace NORRIRA.Transformation.Shared
{
    public class CdmaLayer3FromCdmaLayer2GcsnaFilter : TransformationMessageFilter
    {
        public CdmaLayer3FromCdmaLayer2GcsnaFilter(IMessageIdentificationManager manager)
            : base(manager, ProducerIdentity.CdmaDecoder2)
        { }

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);

            SendOriginal(obj);

            if (obj.IsMessage(MessageIdentity.CdmaGcsna1XCircuitService))
            {
                OnCdmaGcsna1XCircuitService(obj);
            }

            //Send all messages generated
            SendGeneratedMessagesAndClear();
        }

        /// <summary>
        /// A decoded message with an empty PDU list queues nothing. Three PDUs give three separate
        /// entries, all with the same tag, because the tag depends only on the message direction.
        /// </summary>
        private void OnCdmaGcsna1XCircuitService(IIdentifiable obj)
        {
            CdmaGcsna1xCircuitService edit = obj as CdmaGcsna1xCircuitService;
            if (edit != null && edit.TryDecodeMessage())
            {                
                    foreach (IeTlacEncapsulated1xLayer3Pdu tlacEncapsulated1xLayer3Pdu in edit.Contents.TlacEncapsulated1xLayer3Pdus)
                    {
                        // The tag is 0 for Forward and 1 for any other direction.
                        byte tag = (byte)(edit.Direction == MessageDirection.Forward ? 0 : 1);
                        byte onexLogicalChannel = tlacEncapsulated1xLayer3Pdu.OnexLogicalChannel;
                        byte onexProtocolRevision = tlacEncapsulated1xLayer3Pdu.OnexProtocolRevision;
                        byte messageType = tlacEncapsulated1xLayer3Pdu.MessageType;

                        // Header order: tag, 1x logical channel, protocol revision, message type.
                        // The PDU bytes follow directly after it.
                        List<byte> data = new List<byte>() 
                        {
                            tag,
                            onexLogicalChannel,
                            onexProtocolRevision,
                            messageType
                        };
                        data.AddRange(tlacEncapsulated1xLayer3Pdu.Layer3Pdu.CharArray);

                        AddGeneratedData(GeneratedMessageType.SingleChannelLayer3, data.AsReadOnly());
                    }
            }
        }
    }
}
