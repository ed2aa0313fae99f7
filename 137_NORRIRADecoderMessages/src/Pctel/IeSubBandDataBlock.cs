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
    public class IeSubBandDataBlock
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

        private IeAsn1DerInteger _optionalY;
        public IeAsn1DerInteger OptionalY
        {
            get
            {
                return _optionalY;
            }

            internal set
            {
                _optionalY = value;
            }
        }

        private IeChannelConditionBlock _optionalChannelCondition;
        public IeChannelConditionBlock OptionalChannelCondition
        {
            get
            {
                return _optionalChannelCondition;
            }

            internal set
            {
                _optionalChannelCondition = value;
            }
        }

        private IeSampledValue _optionalRsrq;
        public IeSampledValue OptionalRsrq
        {
            get
            {
                return _optionalRsrq;
            }

            internal set
            {
                _optionalRsrq = value;
            }
        }

        private IeSampledValue _optionalRsrp;
        public IeSampledValue OptionalRsrp
        {
            get
            {
                return _optionalRsrp;
            }

            internal set
            {
                _optionalRsrp = value;
            }
        }

        private IeSampledValue _optionalRsCinr;
        public IeSampledValue OptionalRsCinr
        {
            get
            {
                return _optionalRsCinr;
            }

            internal set
            {
                _optionalRsCinr = value;
            }
        }

        private IeRfPathDataBlockSequence _optionalRfPathData;
        public IeRfPathDataBlockSequence OptionalRfPathData
        {
            get
            {
                return _optionalRfPathData;
            }

            internal set
            {
                _optionalRfPathData = value;
            }
        }

        private IeExtendedChannelConditionBlock _optionalExtendedChannelCondition;
        public IeExtendedChannelConditionBlock OptionalExtendedChannelCondition
        {
            get
            {
                return _optionalExtendedChannelCondition;
            }

            internal set
            {
                _optionalExtendedChannelCondition = value;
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
                    if (OptionalY is IeAsn1DerInteger == false
                        && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80))
                    {
                        var subIe = new IeAsn1DerInteger();
                        subIe.Decode(frame, cursor, context);
                        OptionalY = subIe;
                    }
                    else if (OptionalChannelCondition is IeChannelConditionBlock == false
                             && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA1))
                    {
                        var subIe = new IeChannelConditionBlock();
                        subIe.Decode(frame, cursor, context);
                        OptionalChannelCondition = subIe;
                    }
                    else if (OptionalRsrq is IeSampledValue == false
                             && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA2))
                    {
                        var subIe = new IeSampledValue();
                        subIe.Decode(frame, cursor, context);
                        OptionalRsrq = subIe;
                    }
                    else if (OptionalRsrp is IeSampledValue == false
                             && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA3))
                    {
                        var subIe = new IeSampledValue();
                        subIe.Decode(frame, cursor, context);
                        OptionalRsrp = subIe;
                    }
                    else if (OptionalRsCinr is IeSampledValue == false
                             && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA4))
                    {
                        var subIe = new IeSampledValue();
                        subIe.Decode(frame, cursor, context);
                        OptionalRsCinr = subIe;
                    }
                    else if (OptionalRfPathData is IeRfPathDataBlockSequence == false
                             && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA5))
                    {
                        var subIe = new IeRfPathDataBlockSequence();
                        subIe.Decode(frame, cursor, context);
                        OptionalRfPathData = subIe;
                    }
                    else if (OptionalExtendedChannelCondition is IeExtendedChannelConditionBlock == false
                             && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0xA6))
                    {
                        var subIe = new IeExtendedChannelConditionBlock();
                        subIe.Decode(frame, cursor, context);
                        OptionalExtendedChannelCondition = subIe;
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
