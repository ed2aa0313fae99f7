namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTCRI_GetSoftwareVersion
    {
        
        private ushort m_dummy;
        
        public ushort dummy
        {
            get
            {
                return this.m_dummy;
            }
            internal set
            {
                this.m_dummy = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.dummy = frame.Data.ToUInt16LittleEndian(cursor);
        }
    }
}
