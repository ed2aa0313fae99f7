using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility; 

namespace NORRIRA.Decoder.Messages.Internal
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTupProtocolReport_TupInfo
    {
        private byte m_type;
        private TagTYPE0 m_optional_TYPE0;
        public byte Type
        {
            get
            {
                return this.m_type;
            }
            internal set
            {
                this.m_type = value;
            }
        }
        public TagTYPE0 OptionalTYPE0
        {
            get
            {
                return this.m_optional_TYPE0;
            }
            internal set
            {
                this.m_optional_TYPE0 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            switch (Type)
            {
                case 0:
                    TagTYPE0 local_Optional_TYPE0 = new TagTYPE0();
                    local_Optional_TYPE0.Decode(frame, cursor, context);
                    this.OptionalTYPE0 = local_Optional_TYPE0;
                    break;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagTYPE0
        {
            private ushort m_resynch_Count;
            private ushort m_fifo_Overrun_Count;
            public ushort ResynchCount
            {
                get
                {
                    return this.m_resynch_Count;
                }
                internal set
                {
                    this.m_resynch_Count = value;
                }
            }
            public ushort FifoOverrunCount
            {
                get
                {
                    return this.m_fifo_Overrun_Count;
                }
                internal set
                {
                    this.m_fifo_Overrun_Count = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ResynchCount = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
                FifoOverrunCount = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }
    }
}
