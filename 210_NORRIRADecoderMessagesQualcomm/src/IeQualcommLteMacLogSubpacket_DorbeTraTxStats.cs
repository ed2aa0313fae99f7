/*
 * Decodes a fixed-layout block of counters from a frame: five single-byte counts followed by two
 * 32-bit little-endian grant values, read in declaration order through one shared cursor. Decode
 * fills the properties, whose setters are internal, so code outside the assembly can only read
 * them. No value is range-checked here and no warning is ever raised.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommLteMacLogSubpacket_DorbeTraTxStats
    {
        // Section: Private/public parameters definition

        private byte m_numSamples;
        private byte m_numPaddingEvtador;
        private byte m_numRegularEvtador;
        private byte m_numPeriodicEvtador;
        private byte m_numCancelEvtador;
        private uint m_grantReceived;
        private uint m_grantUtilized;

        // Section: Properties

        public byte NumSamples { get { return m_numSamples; } internal set { m_numSamples = value; } }
        public byte NumPaddingEvtador { get { return m_numPaddingEvtador; } internal set { m_numPaddingEvtador = value; } }
        public byte NumRegularEvtador { get { return m_numRegularEvtador; } internal set { m_numRegularEvtador = value; } }
        public byte NumPeriodicEvtador { get { return m_numPeriodicEvtador; } internal set { m_numPeriodicEvtador = value; } }
        public byte NumCancelEvtador { get { return m_numCancelEvtador; } internal set { m_numCancelEvtador = value; } }
        public uint GrantReceived { get { return m_grantReceived; } internal set { m_grantReceived = value; } }
        public uint GrantUtilized { get { return m_grantUtilized; } internal set { m_grantUtilized = value; } }

        // Section: Method definition

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Fields must be read in exactly this order because each read moves the shared cursor
            // forward; the five byte reads come first, so GrantReceived starts 5 bytes past where
            // Decode began and GrantUtilized 9 bytes past it, 13 bytes in all.
            NumSamples = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumPaddingEvtador = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumRegularEvtador = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumPeriodicEvtador = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumCancelEvtador = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // Byte order does not matter for the single bytes, but these 32-bit values are
            // little-endian: bytes 01 00 00 00 decode to 1.
            GrantReceived = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            GrantUtilized = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
