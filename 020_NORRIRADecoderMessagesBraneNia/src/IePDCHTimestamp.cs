#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.BraneNia
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.CodeDom.Compiler;
    using System;
    using System.Text;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePDCHTimestamp
    {
        public byte Length
        {
            get
            {
                return this.m_length;
            }
            internal set
            {
                this.m_length = value;
            }
        }
        
        public uint Timestamp
        {
            get
            {
                return this.m_timestamp;
            }
            internal set
            {
                this.m_timestamp = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.Length != 4))
            {
                context.AddRangeFaultWarning("The Timestamp Length exceeded 4 bytes", this.Length, "\'Timestamp\' length [Octet:1, Bit:1-+- is: %d EXceeding max Length(4)].", (cursor.BitPosition 
                                - 8), (cursor.BitPosition 
                                - 1));
            }
            this.Timestamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
        
        private byte m_length;
        
        private uint m_timestamp;
    }
}
