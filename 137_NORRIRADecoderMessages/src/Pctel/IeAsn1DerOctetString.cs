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
    public class IeAsn1DerOctetString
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

        private IeHexString_8bit _data;
        public IeHexString_8bit Data
        {
            get
            {
                return _data;
            }

            internal set
            {
                _data = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ieLength = new IeAsn1DerLength();
            ieLength.Decode(frame, cursor, context);
            IeLength = ieLength;

            IeHexString_8bit data = new IeHexString_8bit();
            data.Decode(frame, cursor, context, (ushort) IeLength.Value);
            Data = data;
        }
    }
}
