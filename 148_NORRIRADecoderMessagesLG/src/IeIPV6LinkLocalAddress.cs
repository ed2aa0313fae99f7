/*
 * Reads eight consecutive one-byte values from a frame into the address1 to address8 properties,
 * starting wherever the caller has placed the shared cursor. The setters are internal, so Decode
 * is how values get in from outside the assembly, and nothing here joins the bytes into one larger
 * value.
 */
namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIPV6LinkLocalAddress
    {
        // Fields
        private byte m_ausIPv6MemberAddress1;
        private byte m_ausIPv6MemberAddress2;
        private byte m_ausIPv6MemberAddress3;
        private byte m_ausIPv6MemberAddress4;
        private byte m_ausIPv6MemberAddress5;
        private byte m_ausIPv6MemberAddress6;
        private byte m_ausIPv6MemberAddress7;
        private byte m_ausIPv6MemberAddress8;

        // Properties
        public byte address1 { get { return m_ausIPv6MemberAddress1; } internal set { m_ausIPv6MemberAddress1 = value; } }
        public byte address2 { get { return m_ausIPv6MemberAddress2; } internal set { m_ausIPv6MemberAddress2 = value; } }
        public byte address3 { get { return m_ausIPv6MemberAddress3; } internal set { m_ausIPv6MemberAddress3 = value; } }
        public byte address4 { get { return m_ausIPv6MemberAddress4; } internal set { m_ausIPv6MemberAddress4 = value; } }
        public byte address5 { get { return m_ausIPv6MemberAddress5; } internal set { m_ausIPv6MemberAddress5 = value; } }
        public byte address6 { get { return m_ausIPv6MemberAddress6; } internal set { m_ausIPv6MemberAddress6 = value; } }
        public byte address7 { get { return m_ausIPv6MemberAddress7; } internal set { m_ausIPv6MemberAddress7 = value; } }
        public byte address8 { get { return m_ausIPv6MemberAddress8; } internal set { m_ausIPv6MemberAddress8 = value; } }
        /// <summary>
        /// Consumes eight bytes in total from the cursor, which the caller must position
        /// beforehand, and the next decoder that uses the same cursor carries on from where this
        /// one stops.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The same cursor is passed to every read, so the order of these eight lines is the
            // wire order: swapping two lines would swap which byte lands in which property.
            address1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            address2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            address3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            address4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            address5 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            address6 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            address7 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            address8 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
