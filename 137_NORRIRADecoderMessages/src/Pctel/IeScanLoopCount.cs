using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeScanLoopCount
    {
        IeAsn1DerInteger _value;
        public IeAsn1DerInteger Value
        { 
            get
            {
                return _value;
            }  
            internal set
            {
                _value = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerInteger value = new IeAsn1DerInteger();
            value.Decode(frame, cursor, context);
            Value = value;
        }
    }
}
