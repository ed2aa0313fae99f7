using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIBlockType
    {
        private IeAsn1DerLength _ieLength;
        public IeAsn1DerLength IeLength
        {
            get
            {
                return _ieLength;
            }

            internal set
            {
                _ieLength = value;
            }
        }

        private IBlockTypeValue _value;
        public IBlockTypeValue Value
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
            var ieLength = new IeAsn1DerLength();
            ieLength.Decode(frame, cursor, context);
            IeLength = ieLength;

            int valueAsInt = (int) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            Value = (IBlockTypeValue) valueAsInt;
        }
    }
}
