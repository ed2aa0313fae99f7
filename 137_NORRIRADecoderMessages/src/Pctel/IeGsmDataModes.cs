using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class IeGsmDataModes
    {
        private IeAsn1DerLength length;
        private IeAsn1DerInteger optionalCToI;
        private IeAsn1DerInteger optionalHrToA;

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

        public IeAsn1DerInteger OptionalCToI
        {
            get
            {
                return this.optionalCToI;
            }
            internal set
            {
                this.optionalCToI = value;
            }
        }

        public IeAsn1DerInteger OptionalHrToA
        {
            get
            {
                return this.optionalHrToA;
            }
            internal set
            {
                this.optionalHrToA = value;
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
                    if (OptionalCToI == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128u))
                    {
                        IeAsn1DerInteger ieAsn1DerInteger = new IeAsn1DerInteger();
                        ieAsn1DerInteger.Decode(frame, cursor, context);
                        OptionalCToI = ieAsn1DerInteger;
                    }
                    else if (OptionalHrToA == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129u))
                    {
                        IeAsn1DerInteger ieAsn1DerInteger2 = new IeAsn1DerInteger();
                        ieAsn1DerInteger2.Decode(frame, cursor, context);
                        OptionalHrToA = ieAsn1DerInteger2;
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
