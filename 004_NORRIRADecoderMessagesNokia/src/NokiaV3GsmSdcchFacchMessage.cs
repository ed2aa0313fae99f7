/*
 * Decodes the 32-bit header of a GSM SDCCH/FACCH block inside a NokiaV3 message and exposes its
 * fields as read-only properties. IdentifyMessage returns null without touching the cursor. The
 * downlink subclass, registered below this class with key 0, skips these same 32 bits during
 * identification. DecodeMessage reads the fields in a fixed order after the base decode, and that
 * order is what defines the layout.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [Message(MessageIdentity.Unknown)]
    [ParentMessage(new byte[] { 0, 0, 0 }, typeof(NokiaV3Message))]
    public class NokiaV3GsmSdcchFacchMessage : NokiaV3Message
    {
        // Properties have private setters and are filled only by DecodeMessage, so they hold zero
        // until it runs.
        public byte BlockType { get; private set; }
        public byte SubChannelNumber { get; private set; }
        public byte BlockError { get; private set; }
        public ushort Arfcn { get; private set; }
        

        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters not needed, but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return null;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3GsmSdcchFacchMessage(identity, frame);
        }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Reads 8 bits, the first of the 32 header bits.
            BlockType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Four bits between the block type and the sub-channel are skipped and not stored.
            cursor.BitPosition += 4;
            // A 3-bit field, so the value is 0 to 7 and the cast to byte loses nothing.
            SubChannelNumber = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            // A single bit, so the value is 0 or 1.
            BlockError = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // Read little-endian, unlike the big-endian fields before it. It ends the header at 8
            // + 4 + 3 + 1 + 16 = 32 bits.
            Arfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        protected NokiaV3GsmSdcchFacchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {

        }
    }
}
