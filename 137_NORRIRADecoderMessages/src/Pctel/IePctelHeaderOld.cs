namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePctelHeaderOld
    {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Direction = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.ControlField = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            this.UplinkData = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.HeaderLength = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 0x18);
            this.Opcode = (ushort) DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
        
        // Attributes
        public byte Direction
        {
            get { return m_direction; }
            internal set
            {
                m_direction = value;
            }
        }
        public byte ControlField
        {
            get { return m_controlField; }
            internal set { m_controlField = value; }
        }
        public byte UplinkData
        {
            get { return m_uplinkData; }
            internal set { m_uplinkData = value; }
        }
        public uint HeaderLength
        {
            get { return m_headerLength; }
            internal set
            {
                m_headerLength = value;
            }
        }
        public ushort Opcode
        {
            get { return m_opcode; }
            internal set { m_opcode = value; }
        }
        
        // Fields
        private byte m_direction;
        private byte m_controlField;
        private byte m_uplinkData;
        private uint m_headerLength;
        private ushort m_opcode;
    }
}
