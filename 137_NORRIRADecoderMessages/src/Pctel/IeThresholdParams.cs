namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeThresholdParams
    {
        public IeAsn1DerLength IeLength
        {
            get;

            internal set;
        }

        public IeThresholdCode OptionalThresholdType
        {
            get;

            internal set;
        }

        public IeAsn1DerInteger OptionalThresholdValue
        {
            get;

            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength ieLength = new IeAsn1DerLength();
            ieLength.Decode(frame, cursor, context);
            IeLength = ieLength;

            cursor.PushBitLimit((int)(IeLength.Value * 8));
            try
            {
                bool isOptionalListEnded = false;
                while (!isOptionalListEnded)
                {
                    if (OptionalThresholdType == null
                        && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x08, 160))
                    {
                        IeThresholdCode optionalThresholdType = new IeThresholdCode();
                        optionalThresholdType.Decode(frame, cursor, context);
                        OptionalThresholdType = optionalThresholdType;
                    }
                    else if (OptionalThresholdValue == null
                        && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x08, 129))
                    {
                        IeAsn1DerInteger optionalThresholdValue = new IeAsn1DerInteger();
                        optionalThresholdValue.Decode(frame, cursor, context);
                        OptionalThresholdValue = optionalThresholdValue;
                    }
                    else
                    {
                        isOptionalListEnded = true;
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
