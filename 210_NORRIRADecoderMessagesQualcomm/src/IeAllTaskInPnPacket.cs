/*
 * Decodes a packet header from the shared frame cursor: a one-byte task count, a skipped gap, and
 * a small PN position field. It then hands the same cursor, context, log code and task count to
 * IeAllTaskInPnPacketArrays, which reads the rest of the packet. Fields must be read in exactly
 * this order, because each read advances the cursor that the next read starts from.
 */
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAllTaskInPnPacket
    {
        private byte m_numTaskSpec;
        private byte m_pnPosLsb;
        private IeAllTaskInPnPacketArrays m_taskArrays;
        public byte NumTaskSpec
        {
            get
            {
                return m_numTaskSpec;
            }
            internal set
            {
                m_numTaskSpec = value;
            }
        }
        public byte PN_POS_LSB
        {
            get
            {
                return m_pnPosLsb;
            }
            internal set
            {
                m_pnPosLsb = value;
            }
        }
        public IeAllTaskInPnPacketArrays TaskArrays
        {
            get
            {
                return m_taskArrays;
            }
            internal set
            {
                m_taskArrays = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, ushort logCode)
        {
            NumTaskSpec = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // A count above 42 only adds a warning, and the out-of-range count is still passed on
            // to the array decoder; the warning's bit span is the byte just read, hence
            // BitPosition - 8 to BitPosition - 1.
            if (NumTaskSpec > 42)
            {
                context.AddRangeFaultWarning("# of Task Specification", NumTaskSpec, "0-42", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }
            // Advances the cursor by 5 without storing anything, so the next read starts at the PN
            // position field.
            cursor.Move(5);
            // Reads a field of width 3 as a UInt32 and narrows it to byte.
            PN_POS_LSB = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            IeAllTaskInPnPacketArrays ieAllTaskInPnPacketArrays = new IeAllTaskInPnPacketArrays();
            // The array decoder continues from wherever the cursor now sits and is driven by
            // NumTaskSpec.
            ieAllTaskInPnPacketArrays.Decode(frame, cursor, context, logCode, NumTaskSpec);
            TaskArrays = ieAllTaskInPnPacketArrays;
        }
        public IeAllTaskInPnPacket()
        {
        }
    }
}
