/*
 * Drops TCP messages whose sequence number and checksum match one of the last five TCP messages
 * seen. A message is either a TcpMessage itself or a decoded message whose context header is one.
 * Its producer identity, sequence number and checksum form an indicator. That indicator is
 * compared with the buffered ones and then added to the buffer, so it is added even when it is
 * dropped. Items without a decodable TCP header or sequence number always pass through.
 */
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Decoder;
using NORRIRA.Transformation.Data.Utils;
using CommonDecoderContextInformation = NORRIRA.Decoder.Framework.DecoderContextInformationUInt32;

namespace NORRIRA.Transformation.Data
{
    internal class TcpDuplicateMessageFilter : TransformationMessageFilter
    {
        /// <summary>
        /// Only this many recent indicators are compared, so an identical message arriving later
        /// than that is not caught.
        /// </summary>
        private const int BufferSize = 5;
        private readonly List<TcpDuplicateIndicators> bufferedMessages;

        public TcpDuplicateMessageFilter(IMessageIdentificationManager manager)
            : base(manager)
        {
            this.bufferedMessages = new List<TcpDuplicateIndicators>();
        }

        protected override void OnTransform(IIdentifiable iid)
        {
            base.OnTransform(iid);

            bool sendOriginal = true;

            if (iid.IsMessage())
            {
                var message = iid as TcpMessage;
                uint smtId;

                if (message == null)
                {
                    var iidDecoded = iid as DecodedMessage;
                    if (iidDecoded != null)
                    {
                        if (iidDecoded.Context.HeaderMessage != null)
                        {
                            message = iidDecoded.Context.HeaderMessage as TcpMessage;
                        }
                    }
                }

                if (message != null && message.TryDecodeMessage())
                {
                    if (message.Context.TryGetInformationElementUInt32(CommonDecoderContextInformation.TcpSequenceNumber, out smtId))
                    {
                        // The two checksum bytes form a 16-bit value, for example 0x12 and 0x34
                        // give 0x1234.
                        ushort checkSumId = (ushort)((message.TcpHeader.ChecksumB1 << 8) + message.TcpHeader.ChecksumB2);

                       var tcpDuplicateIndicators= new TcpDuplicateIndicators(message.ProducerIdentity, smtId, checkSumId);
                       // A match only suppresses forwarding; the buffer is still updated below.
                       if (this.IsDuplicate(tcpDuplicateIndicators))
                       {
                           sendOriginal = false;
                       }

                       this.UpdateBuffer(tcpDuplicateIndicators);
                    }
                }
            }

            if (sendOriginal)
            {
                this.SendOriginal(iid);
            }
        }

        private bool IsDuplicate(TcpDuplicateIndicators duplicateIndicators)
        {
            foreach (var bufferedMessage in bufferedMessages)
            {
                if (duplicateIndicators.IsDuplicateOnDifferentSource(bufferedMessage))
                {
                    return true;
                }
            }

            return false; // not found
        }

        private void UpdateBuffer(TcpDuplicateIndicators duplicateIndicators)
        {
            this.bufferedMessages.Add(duplicateIndicators);

            // Adding a sixth entry removes the oldest, so the list keeps the five most recent
            // indicators in arrival order.
            while (this.bufferedMessages.Count > BufferSize)
            {
                this.bufferedMessages.RemoveAt(0);
            }
        }

    }
}
