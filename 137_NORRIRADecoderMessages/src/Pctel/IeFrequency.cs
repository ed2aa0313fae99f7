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
    public class IeFrequency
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

        private IeFrequencyType _optionalFrequency;
        public IeFrequencyType OptionalFrequency
        {
            get
            {
                return _optionalFrequency;
            }

            internal set
            {
                _optionalFrequency = value;
            }
        }

        private IeBandwidthCode _optionalBandwidth;
        public IeBandwidthCode OptionalBandwidth
        {
            get
            {
                return _optionalBandwidth;
            }

            internal set
            {
                _optionalBandwidth = value;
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
                    if (OptionalFrequency is IeFrequencyType == false
                        && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80))
                    {
                        var subIe = new IeFrequencyType();
                        subIe.Decode(frame, cursor, context);
                        OptionalFrequency = subIe;
                    }
                    else if (OptionalBandwidth is IeBandwidthCode == false
                             && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x81))
                    {
                        var subIe = new IeBandwidthCode();
                        subIe.Decode(frame, cursor, context);
                        OptionalBandwidth = subIe;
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
