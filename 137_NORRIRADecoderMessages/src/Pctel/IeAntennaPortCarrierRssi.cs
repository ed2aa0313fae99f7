namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeAntennaPortCarrierRssi
    {
        public IeAsn1DerLength IeLength
        {
            get;

            internal set;
        }

        public IeAsn1DerInteger OptionalAntennaPort
        {
            get;

            internal set;
        }

        public IeSampledValueX100 OptionalCarrierRssi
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
                    if (OptionalAntennaPort == null
                        && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x08, 128))
                    {
                        IeAsn1DerInteger optionalAntennaPort = new IeAsn1DerInteger();
                        optionalAntennaPort.Decode(frame, cursor, context);
                        OptionalAntennaPort = optionalAntennaPort;
                    }
                    else if (OptionalCarrierRssi == null
                        && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x08, 161))
                    {
                        IeSampledValueX100 optionalCarrierRssi = new IeSampledValueX100();
                        optionalCarrierRssi.Decode(frame, cursor, context);
                        OptionalCarrierRssi = optionalCarrierRssi;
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
