using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeOperatingMode
    {
        IeAsn1DerLength _length;
        OperatingModeValue _value;
        public IeAsn1DerLength IeLength
        { 
            get
            {
                return _length;
            }  
            internal set
            {
                _length = value;
            }
        }
              
        public OperatingModeValue Value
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
            IeAsn1DerLength length = new IeAsn1DerLength();
            length.Decode(frame, cursor, context);
            IeLength = length;
            int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            Value = (OperatingModeValue)value;
        }
    }
}
