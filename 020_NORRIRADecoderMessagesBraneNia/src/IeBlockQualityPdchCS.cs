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
    public class IeBlockQualityPdchCS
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
        
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> CSBlockArray
        {
            get
            {
                if ((this.m_cSBlockArray == null))
                {
                    this.m_cSBlockArray = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_cSBlockArray;
            }
            internal set
            {
                this.m_cSBlockArray = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            cursor.PushBitLimit((this.Length * 8));
            try
            {
                List<byte> ie = new List<byte>(48);
                for (int i = 0; ((i < 48) 
                            && (cursor.BitsLeft > 3)); i++)
                {
                    ie.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                }
                this.CSBlockArray = new ReadOnlyCollection<byte>(ie);
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> m_cSBlockArray;
        
        private byte m_length;
    }
}
