/*
 * Decodes the fixed fields at the front of a PCTEL ASN.1 DER header from a frame into five public
 * values. Fields are read in wire order from the shared cursor, so the caller's cursor ends past
 * the opcode. The setters are internal: Decode fills them, and code outside this assembly can only
 * read them. ProtocolScanned gives an enum view of the raw protocol byte.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Internal;
namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// IE: PCTEL Phoenix ASN.1 DER Header
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePctelAsn1DerHeader
    {
        private byte m_protocolToScan;
        private byte m_direction;
        private byte m_headerVersion;
        private byte m_opcode;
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
        public byte Opcode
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
            // Width arguments 5, 2 and 1 add up to 8, so these three narrow fields split one
            // byte's worth of bits on this bit-positioned cursor. Their order here is their order
            // on the wire, and each value fits the byte cast.
            ProtocolToScan = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            Direction = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            HeaderVersion = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            Opcode = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // The length is not read from the data: it is the size of the whole frame, whatever
            // the header holds.
            HeaderLength = (uint)frame.Size;
        }
        public PctelProtocolCodes ProtocolScanned
        {
            get
            {
                // A byte with no matching enum member still casts without error and yields an
                // unnamed enum value.
                return (PctelProtocolCodes)ProtocolToScan;
            }
        }
    }
}
