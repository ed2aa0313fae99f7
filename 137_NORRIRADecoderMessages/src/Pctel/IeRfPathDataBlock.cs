using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeRfPathDataBlock
    {
        private IeAsn1DerLength length;
        private IeAsn1DerInteger optionalRfPathIndex;
        private IeSampledValue optionalRsrq;
        private IeSampledValue optionalRsrp;
        private IeSampledValue optionalRsCinr;

        public IeAsn1DerLength IeLength
        {
            get
            {
                return this.length;
            }
            internal set
            {
                this.length = value;
            }
        }

        public IeAsn1DerInteger OptionalRfPathIndex
        {
            get
            {
                return this.optionalRfPathIndex;
            }
            internal set
            {
                this.optionalRfPathIndex = value;
            }
        }

        public IeSampledValue OptionalRsrq
        {
            get
            {
                return this.optionalRsrq;
            }
            internal set
            {
                this.optionalRsrq = value;
            }
        }

        public IeSampledValue OptionalRsrp
        {
            get
            {
                return this.optionalRsrp;
            }
            internal set
            {
                this.optionalRsrp = value;
            }
        }

        public IeSampledValue OptionalRsCinr
        {
            get
            {
                return this.optionalRsCinr;
            }
            internal set
            {
                this.optionalRsCinr = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength ieAsn1DerLength = new IeAsn1DerLength();
            ieAsn1DerLength.Decode(frame, cursor, context);
            IeLength = ieAsn1DerLength;
            cursor.PushBitLimit((int)(IeLength.Value * 8u));
            try
            {
                bool flag = false;
                while (!flag)
                {
                    if (OptionalRfPathIndex == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128u))
                    {
                        IeAsn1DerInteger ieAsn1DerInteger = new IeAsn1DerInteger();
                        ieAsn1DerInteger.Decode(frame, cursor, context);
                        OptionalRfPathIndex = ieAsn1DerInteger;
                    }
                    else if (OptionalRsrq == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 161u))
                    {
                        IeSampledValue ieSampledValue = new IeSampledValue();
                        ieSampledValue.Decode(frame, cursor, context);
                        OptionalRsrq = ieSampledValue;
                    }
                    else if (OptionalRsrp == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 162u))
                    {
                        IeSampledValue ieSampledValue2 = new IeSampledValue();
                        ieSampledValue2.Decode(frame, cursor, context);
                        OptionalRsrp = ieSampledValue2;
                    }
                    else if (OptionalRsCinr == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 163u))
                    {
                        IeSampledValue ieSampledValue3 = new IeSampledValue();
                        ieSampledValue3.Decode(frame, cursor, context);
                        OptionalRsCinr = ieSampledValue3;
                    }
                    else
                    {
                        flag = true;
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
