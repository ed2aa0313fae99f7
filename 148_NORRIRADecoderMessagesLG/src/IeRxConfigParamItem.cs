/*
 * Decodes one RLC receive configuration record in fixed layout order through the shared cursor.
 * The record holds an 8-bit mode, then 24 skipped bits, bearer and logical channel id bytes, two
 * 16-bit little-endian timers, a sequence number size byte and a final skipped byte. Out-of-range
 * ids are reported as range warnings on the context, but the values are still stored and decoding
 * goes on.
 */
namespace NORRIRA.Decoder.Messages.LG
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using System;
    using System.CodeDom.Compiler;

    [
    Serializable,
    GeneratedCode("EMPSL", "2.0 (C#.NET)")    ]
    public class IeRxConfigParamItem
    {
        private RlcMode m_mode;
        private byte m_rbId;
        private byte m_lcId;
        private ushort m_tmrStatusProhibit;
        private ushort m_tmrReordering;
        private byte m_snSize;

        public RlcMode Mode
        {
            get { return m_mode; }
            internal set { m_mode = value; }
        }

        public byte RbId
        {
            get { return m_rbId; }
            internal set { m_rbId = value; }
        }

        public byte LcId
        {
            get { return m_lcId; }
            internal set { m_lcId = value; }
        }

        public ushort TmrStatusProhibit
        {
            get { return m_tmrStatusProhibit; }
            internal set { m_tmrStatusProhibit = value; }
        }

        public ushort TmrReordering
        {
            get { return m_tmrReordering; }
            internal set { m_tmrReordering = value; }
        }

        public byte SnSize
        {
            get { return m_snSize; }
            internal set { m_snSize = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The mode is read from 8 bits and cast to RlcMode; a number with no matching enum
            // member still casts without error. The 24-bit skip that follows makes the mode slot
            // 32 bits wide.
            this.Mode = (RlcMode) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            cursor.Move(24);
            this.RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // After a byte read, the cursor is already past the field, so BitPosition - 8 through
            // BitPosition - 1 spans the byte just read. For example, RbId 40 warns and 36 does
            // not.
            if (RbId > 36)
                context.AddRangeFaultWarning("", RbId, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
            this.LcId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // The same check with a limit of 33: LcId 34 warns and 33 passes.
            if (LcId > 33)
                context.AddRangeFaultWarning("", LcId, "", cursor.BitPosition - 8, cursor.BitPosition - 1);
            {
				this.TmrStatusProhibit = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.TmrReordering = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.SnSize = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            // Record size is 8+24+8+8+16+16+8+8 = 96 bits; leaving out this skip would start the
            // next item one byte early.
            cursor.Move(8);
        }
    }
}
