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
    public class IeColorCodeL3Message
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

        private IeAsn1DerInteger _optionalBcchMessageCode;
        public IeAsn1DerInteger OptionalBcchMessageCode
        {
            get
            {
                return _optionalBcchMessageCode;
            }

            internal set
            {
                _optionalBcchMessageCode = value;
            }
        }

        private IeAsn1DerIntegerSequence _optionalMessageDataBlock;
        public IeAsn1DerIntegerSequence OptionalMessageDataBlock
        {
            get
            {
                return _optionalMessageDataBlock;
            }

            internal set
            {
                _optionalMessageDataBlock = value;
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
                    if (OptionalBcchMessageCode is IeAsn1DerInteger == false
                        && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80))
                    {
                        var subIe = new IeAsn1DerInteger();
                        subIe.Decode(frame, cursor, context);
                        OptionalBcchMessageCode = subIe;
                    }
                    else if (OptionalMessageDataBlock is IeAsn1DerIntegerSequence == false
                             && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA1))
                    {
                        var subIe = new IeAsn1DerIntegerSequence();
                        subIe.Decode(frame, cursor, context);
                        OptionalMessageDataBlock = subIe;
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
