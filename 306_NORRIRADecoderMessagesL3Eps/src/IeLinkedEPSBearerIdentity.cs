using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeLinkedEPSBearerIdentity
    {
        public IeLinkedEPSBearerIdentity()
        {
        }
        
        private byte valueField;
        public byte value
        {
            get
            {
                return valueField;
            }
            internal set
            {
                valueField=value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.value = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }
}
