#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.BraneNia
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System.CodeDom.Compiler;
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Collections.ObjectModel;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeBlockQualityTchAmrBlTypeOpFUl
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
        
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> blockTypeArray
        {
            get
            {
                if ((this.m_blockTypeArray == null))
                {
                    this.m_blockTypeArray = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_blockTypeArray;
            }
            internal set
            {
                this.m_blockTypeArray = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<byte> ie = new List<byte>(24);
            for (int i=0; i<24; ++i)
            {
                ie.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            }
            this.blockTypeArray = new ReadOnlyCollection<byte>(ie);
        }

        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_blockTypeArray;
        
        private byte m_length;
    }
}
