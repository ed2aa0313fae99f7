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
    public class IeTvpEgprsDataDescr
    {
        public byte IELength
        {
            get
            {
                return this.m_iELength;
            }
            internal set
            {
                this.m_iELength = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit data
        {
            get
            {
                return this.m_data;
            }
            internal set
            {
                this.m_data = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeHexString_8bit contents = new IeHexString_8bit();
            contents.Decode(frame, cursor, context, ((byte)(this.IELength - 1)));
            this.data = contents;
        }
        
        private byte m_iELength;
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit m_data;
    }
}
