/*
 * Identifies frames in the older PCTEL wrapper layout and maps them onto the children of
 * PctelMessage. IdentifyMessage reads two sub-type fields separated by six skipped bits, then
 * skips 24 reserved bits and records that position as the payload start in the context. It then
 * reads a little-endian message type and looks up the matching child with the pair of type and
 * chosen sub-type. A plain PctelMessage is created when nothing matches, and the old wrapper
 * itself decodes no fields.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    #region OLD PCTEL MESSAGE
    /// <summary>
    /// Message wrapping every OLD PCTEL messages.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.PctelMessageOld)]
    [ParentMessage((int)2, typeof(PctelBaseMessage))]
    public class PctelMessageOld : PctelBaseMessage
    {
        /// <summary>
        /// Implements the identification of the message by the decoder.
        /// </summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <returns></returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;

            // When no cursor is supplied, a new one sized to the whole data frame is created, so
            // parsing starts from the frame's own data.
            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }

            UInt16 firstSubType = (UInt16)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 1);
            cursor.BitPosition += 6;
            UInt16 secondSubType = (UInt16)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 1);
            cursor.BitPosition += 24;   // Skip 24 reserved bits
            // The payload start is taken before the message type is read, so anything decoding
            // from PayloadStart sees the type field as well.
            context.PayloadStart = cursor.BitPosition;

            UInt16 msgType = DataBitConverter.ToUInt16LittleEndian(dataFrame.Data, cursor);
            UInt16 msgSubType = firstSubType;

            // Only message type 4611 selects its child by the second sub-type field; every other
            // type keeps the first.
            if (msgType == 4611)
            {
                msgSubType = secondSubType;
            }

            UInt16[] subTypes = new UInt16[2] { msgType, msgSubType };
            // Lookup runs against the children of PctelMessage, not this class, keyed by the pair
            // {msgType, msgSubType}. For example, type 4611 with a second field of 1 is looked up
            // as {4611, 1}.
            NORRIRA.DataModel.Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(PctelMessage), context, subTypes);

            if (message == null)
            {
                message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(PctelMessage));
            }

            return message;
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
        {
            return new PctelMessageOld(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }

        protected PctelMessageOld(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
            : base(identity, frame)
        {
        }
    }
    #endregion
}
