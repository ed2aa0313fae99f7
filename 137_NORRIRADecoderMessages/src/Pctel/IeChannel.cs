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
    public class IeChannel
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

        private IeAsn1DerInteger _optionalNumber;
        public IeAsn1DerInteger OptionalNumber
        {
            get
            {
                return _optionalNumber;
            }

            internal set
            {
                _optionalNumber = value;
            }
        }

        private IeChannelStyleCode _optionalStyle;
        public IeChannelStyleCode OptionalStyle
        {
            get
            {
                return _optionalStyle;
            }

            internal set
            {
                _optionalStyle = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var ieLength = new IeAsn1DerLength();
            ieLength.Decode(frame, cursor, context);
            IeLength = ieLength;

            cursor.PushBitLimit((int) IeLength.Value*8);
            try
            {
                bool isSequenceComplete = false;
                while (!isSequenceComplete)
                {
                    if (OptionalNumber is IeAsn1DerInteger == false
                        && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80))
                    {
                        var subIe = new IeAsn1DerInteger();
                        subIe.Decode(frame, cursor, context);
                        OptionalNumber = subIe;
                    }
                    else if (OptionalStyle is IeChannelStyleCode == false
                             && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x81))
                    {
                        var subIe = new IeChannelStyleCode();
                        subIe.Decode(frame, cursor, context);
                        OptionalStyle = subIe;
                    }
                    else
                    {
                        isSequenceComplete = true;
                    }
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
