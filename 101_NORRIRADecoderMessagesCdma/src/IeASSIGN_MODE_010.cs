#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeASSIGN_MODE_010
    {
        
        private byte m_RESPOND;
        public byte RESPOND
        {
            get
            {
                return this.m_RESPOND;
            }
            internal set
            {
                this.m_RESPOND = value;
            }
        }
        
        private byte m_ANALOG_SYS;
        public byte ANALOG_SYS
        {
            get
            {
                return this.m_ANALOG_SYS;
            }
            internal set
            {
                this.m_ANALOG_SYS = value;
            }
        }
        
        private byte m_USE_ANALOG_SYS;
        public byte USE_ANALOG_SYS
        {
            get
            {
                return this.m_USE_ANALOG_SYS;
            }
            internal set
            {
                this.m_USE_ANALOG_SYS = value;
            }
        }
        
        private byte m_BAND_CLASS;
        public byte BAND_CLASS
        {
            get
            {
                return this.m_BAND_CLASS;
            }
            internal set
            {
                this.m_BAND_CLASS = value;
            }
        }
        
        public void Decode(
            
            DataFrame frame,
            
            Cursor cursor,
            
            DecoderContext context)
        {
            
            // RESPOND
            this.RESPOND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // ANALOG_SYS
            this.ANALOG_SYS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // USE_ANALOG_SYS
            this.USE_ANALOG_SYS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            // BAND_CLASS
            this.BAND_CLASS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        }
    }
}
