/*
 * Decodes the leading PCTEL header fields into public values that only this assembly can set,
 * either from a frame or by copying them from an IePctelHeaderOld instance. The frame path reads
 * protocol, direction and version from the cursor, then a two-byte opcode, so the cursor ends past
 * the header for whatever decoding follows. Apart from its 16-bit little-endian opcode, it has the
 * same layout as the ASN.1 DER header.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// IE: PCTEL Header
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePctelHeader
    {
        private byte m_protocolToScan;
        private byte m_direction;
        private byte m_headerVersion;
        private ushort m_opcode;
        private uint m_headerLength;
        public byte ProtocolToScan
        {
            get
            {
                return m_protocolToScan;
            }
            internal set
            {
                m_protocolToScan = value;
            }
        }
        public byte Direction
        {
            get
            {
                return m_direction;
            }
            internal set
            {
                m_direction = value;
            }
        }
        public byte HeaderVersion
        {
            get
            {
                return m_headerVersion;
            }
            internal set
            {
                m_headerVersion = value;
            }
        }
        public ushort Opcode
        {
            get
            {
                return m_opcode;
            }
            internal set
            {
                m_opcode = value;
            }
        }
        public uint HeaderLength
        {
            get
            {
                return m_headerLength;
            }
            internal set
            {
                m_headerLength = value;
            }
        }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            ProtocolToScan = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            Direction = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            HeaderVersion = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // Unlike the big-endian fields before it, the opcode is read little-endian: bytes 0x34
            // 0x12 give 0x1234.
            Opcode = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // As in the ASN.1 DER header, the length is the size of the whole frame rather than a
            // parsed field.
            HeaderLength = (uint)frame.Size;
        }
        /// <summary>
        /// Copies only direction, opcode and length. ProtocolToScan and HeaderVersion keep what
        /// they held before, which is zero on a fresh instance, so ProtocolScanned then reflects
        /// zero.
        /// </summary>
        public void Decode(IePctelHeaderOld oldHeader)
        {
            Direction = oldHeader.Direction;
            Opcode = oldHeader.Opcode;
            HeaderLength = oldHeader.HeaderLength;
        }
        public PctelProtocolCodes ProtocolScanned
        {
            get
            {
                return (PctelProtocolCodes)ProtocolToScan;
            }
        }
    }
}
