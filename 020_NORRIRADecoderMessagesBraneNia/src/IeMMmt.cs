using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeMMmt
    {
        public Byte reserved
        {
            get
            {
                return this.m_reserved;
            }
            internal set
            {
                this.m_reserved = value;
            }
        }
        private Byte m_reserved;
        public Byte msg
        {
            get
            {
                return this.m_msg;
            }
            internal set
            {
                this.m_msg = value;
            }
        }
        private Byte m_msg;
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.reserved = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            this.msg = Convert.ToByte(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
        }
    }
}
