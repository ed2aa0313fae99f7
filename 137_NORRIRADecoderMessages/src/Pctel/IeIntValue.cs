using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeIntValue
    {
        private IeAsn1DerInteger value;

        public IeAsn1DerInteger Value
        {
            get
            {
                return this.value;
            }
            internal set
            {
                this.value = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerInteger ieAsn1DerInteger = new IeAsn1DerInteger();
            ieAsn1DerInteger.Decode(frame, cursor, context);
            Value = ieAsn1DerInteger;
        }
    }
}
