using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Transformation.Data
{
    /// <summary>
    /// Joins the segments of a WTP segmented result into one message: the first segment's whole
    /// frame followed by the payloads of the later ones.
    /// </summary>
    internal class WtpResultCollector
    {
        /// <summary>
        /// Message Payload
        /// </summary>
        /// <value>Payload</value>
        public List<byte> ResultMessage { get; private set;}

        public WtpResultCollector()
        {
            Reset();
        }

        public void Reset()
        {
            ResultMessage = new List<byte>();
        }

        /// <summary>
        /// Adds the message.
        /// </summary>
        /// <param name="decodedMessage">Decoded message.</param>
        public WtpResultCollectorState AddToMessage(DecodedMessage decodedMessage)
        {
            var result = decodedMessage as WtpSegmentedResult;
            if (result == null)
            {
                // A wrong message type or an acknowledgement leaves the bytes collected so far
                // untouched.
                return WtpResultCollectorState.MessageError;
            }

            result.TryDecodeMessage();
            if (result.TrailerFlags == WtpTrailerFlag.Acknowladge)
            {
                return WtpResultCollectorState.MessageError;
            }

            // An empty payload discards the collected bytes and reports ready with an empty
            // message.
            if (result.Payload.Data.Count == 0)
            {
                Reset();
                return WtpResultCollectorState.MessageReady;
            }

            DataFrame frame = result.Frame as DataFrame;
            if (frame == null)
            {
                return WtpResultCollectorState.MessageError;
            }

            // Byte offset of the payload, e.g. a bit position of 336 gives 42; continuation
            // segments contribute only these payload bytes.
            int newDataOffset = result.PayloadStartBitPosition.bitPosition / 8;
            // A segment with an Empty trailer and no packet sequence number is the first one; its
            // frame is copied from byte 0 so headers are kept.
            bool forceStart = result.TrailerFlags == WtpTrailerFlag.Empty &&
                              !result.OptionalPacketSequenceNumber.HasValue;
            if (forceStart)
            {
                // This message is the first in the sequence.
                newDataOffset = 0;
            }
            else if (ResultMessage.Count == 0)
            {
                // We got a new message with no header, but we don't have an original segment.
                // Thus this message is not for us
                Reset();
                return WtpResultCollectorState.MessageReady;
            }

            ResultMessage.AddRange(frame.Data.GetData(newDataOffset, frame.Length - newDataOffset).GetInternalData());
            // Empty and Completed trailers mean more segments are expected; any other trailer ends
            // the message.
            if (result.TrailerFlags == WtpTrailerFlag.Empty || result.TrailerFlags == WtpTrailerFlag.Completed)
                return WtpResultCollectorState.MessageNotReady;

            // The header rewrite must come after the last segment has been appended.
            FixReplyHeader(result);
            return WtpResultCollectorState.MessageReady;
        }

        /// <summary>
        /// Rewrites the header at the start of the collected message: clears the ack flags,
        /// marks it as a data request and replaces the packet size with zeros
        /// </summary>
        /// <param name="msg">Message.</param>
        private void FixReplyHeader(WtpSegmentedResult msg)
        {
            var frame = msg.Frame as DataFrame;
            if (frame != null)
            {

                // Walks only the header bytes in front of the payload; index always equals
                // BitPosition / 8 because both advance by one byte, or four in the size branch.
                var cursor = new Cursor<byte>(frame.Length, false);
                int index = 0;
                while (cursor.BitPosition < msg.PayloadStartBitPosition.bitPosition)
                {
                    // Bytes are read from this last segment's frame, so the collected header takes
                    // this segment's header values plus the edits below.
                    byte b = frame.Data[cursor.BitPosition / 8];

                    // These positions only match when they fall on a byte boundary, since the
                    // cursor moves in whole bytes from 0.
                    if (cursor.BitPosition == msg.WtpHeaderStartBitPosition)
                    {
                        // Mask 0x97 clears the bits in 0x68 and keeps the rest.
                        b &= 0x97; // Unset Ack flags (to avoid confusion for wtpmap)
                        cursor.BitPosition += 8;
                    }
                    else if (cursor.BitPosition == msg.WtpHeaderStartBitPosition + 24)
                    {
                        b = 4; // Wtp Data request
                        cursor.BitPosition += 8;
                    }
                    else if (cursor.BitPosition == msg.IpSnifferHeader.PacketSizeStartPosition.bitPosition)
                    {
                        // Replace size with 0
                        ResultMessage[index++] = 0;
                        // Assumes the size field is four bytes; the result carries size zero
                        // rather than the collected length.
                        ResultMessage[index++] = 0;
                        ResultMessage[index++] = 0;
                        ResultMessage[index++] = 0;
                        cursor.BitPosition += 32;
                        continue;
                    }
                    else
                    {
                        cursor.BitPosition += 8;
                    }
                    ResultMessage[index++] = b;
                }
            }
        }
    }

    public enum  WtpResultCollectorState
    {
        MessageReady, MessageError, MessageNotReady,
        // The name the WTP result reassembly reads a segment that ends the message by.
        Success = MessageReady
    }

}
