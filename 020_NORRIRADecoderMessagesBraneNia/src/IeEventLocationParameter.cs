namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEventLocationParameter
    {
        
        private byte m_length;
        
        private byte m_system;
        
        private ushort m_galsaRen;
        
        private ushort m_mNC;
        
        private ushort m_lAC;
        
        private uint m_cI;
        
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
        
        public byte System
        {
            get
            {
                return this.m_system;
            }
            internal set
            {
                this.m_system = value;
            }
        }
        
        public ushort GALSAREN
        {
            get
            {
                return this.m_galsaRen;
            }
            internal set
            {
                this.m_galsaRen = value;
            }
        }
        
        public ushort MNC
        {
            get
            {
                return this.m_mNC;
            }
            internal set
            {
                this.m_mNC = value;
            }
        }
        
        public ushort LAC
        {
            get
            {
                return this.m_lAC;
            }
            internal set
            {
                this.m_lAC = value;
            }
        }
        
        public uint CI
        {
            get
            {
                return this.m_cI;
            }
            internal set
            {
                this.m_cI = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = frame.Data.ToByteBigEndian(cursor);
            if (((this.Length < 11) 
                        || (this.Length > 11)))
            {
                context.AddRangeFaultWarning("invalidLength", ((object)(this.Length)), "Invalid length for event locparams - operation terminated", ((cursor.BitPosition - 8)), ((cursor.BitPosition - 1)));
            }
            this.System = frame.Data.ToByteBigEndian(cursor);
            this.GALSAREN = frame.Data.ToUInt16BigEndian(cursor);
            this.MNC = frame.Data.ToUInt16BigEndian(cursor);
            this.LAC = frame.Data.ToUInt16BigEndian(cursor);
            this.CI = frame.Data.ToUInt32BigEndian(cursor, 32);
        }
    }
}
