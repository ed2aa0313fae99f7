namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    [System.Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeProbeDecoderValueElementFloat
    {
        
        private byte m_length;
        
        private ReadOnlyCollection<byte> m_vEName;
        
        private byte m_index;
        
        private uint m_vEValue;
        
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
        
        public ReadOnlyCollection<byte> VEName
        {
            get
            {
                if ((this.m_vEName == null))
                {
                    this.m_vEName = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new List<byte>());
                }
                return this.m_vEName;
            }
            internal set
            {
                this.m_vEName = value;
            }
        }
        
        public byte Index
        {
            get
            {
                return this.m_index;
            }
            internal set
            {
                this.m_index = value;
            }
        }
        
        public uint VEValue
        {
            get
            {
                return this.m_vEValue;
            }
            internal set
            {
                this.m_vEValue = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = frame.Data.ToByteBigEndian(cursor);
            if (((this.Length < 5) 
                        || (35 < this.Length)))
            {
                context.AddRangeFaultWarning("invalidLength", ((object)(this.Length)), "Ogiltig längd i Float decoder value list element", ((cursor.BitPosition - 8)), ((cursor.BitPosition - 1)));
            }
            cursor.PushBitLimit(((this.Length - 5) 
                            * 8));
            System.Collections.Generic.List<byte> nameBytes;
            try
            {
                nameBytes = new System.Collections.Generic.List<byte>(30);
                int i = 0;
                while (((i < 30) 
                            && (7 < cursor.BitsLeft)))
                {
                    nameBytes.Add(frame.Data.ToByteBigEndian(cursor));
                    i = (i + 1);
                }
                this.VEName = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(nameBytes);
            }
            finally
            {
                cursor.PopBitLimit();
            }
            this.Index = frame.Data.ToByteBigEndian(cursor);
            this.VEValue = frame.Data.ToUInt32LittleEndian(cursor);
        }
    }
}
