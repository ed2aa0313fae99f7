namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeChannelList
    {
        public IeAsn1DerLength IeLength
        {
            get;

            internal set;
        }

        public IeProtocolCode OptionalProtocol
        {
            get;

            internal set;
        }

        public IeBandCode OptionalBand
        {
            get;

            internal set;
        }

        public IeChannelListSequence OptionalChannels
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
                    if (OptionalProtocol == null
                        && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x08, 128))
                    {
                        IeProtocolCode optionalProtocol = new IeProtocolCode();
                        optionalProtocol.Decode(frame, cursor, context);
                        OptionalProtocol = optionalProtocol;
                    }
                    else if (OptionalBand == null
                        && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x08, 129))
                    {
                        IeBandCode optionalBand = new IeBandCode();
                        optionalBand.Decode(frame, cursor, context);
                        OptionalBand = optionalBand;
                    }
                    else if (OptionalChannels == null
                        && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 0x08, 162))
                    {
                        IeChannelListSequence optionalChannels = new IeChannelListSequence();
                        optionalChannels.Decode(frame, cursor, context);
                        OptionalChannels = optionalChannels;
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
