using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// IE manually implemented from the ASN.1 specification.
    /// </summary>
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeChannelFrequencyConvertResponseBody
    {
        /// <summary>
        /// Access to the length of this IE.
        /// </summary>
        public IeAsn1DerLength IeLength
        {
            get
            {
                return m_ieLength;
            }
            internal set
            {
                m_ieLength = value;
            }
        }

        private IeAsn1DerLength m_ieLength;
        public IeBandCode OptionalBand
        {
            get
            {
                return m_optionalBand;
            }
            internal set
            {
                m_optionalBand = value;
            }
        }

        private IeBandCode m_optionalBand;
        public IeProtocolCode OptionalProtocol
        {
            get
            {
                return m_optionalProtocol;
            }
            internal set
            {
                m_optionalProtocol = value;
            }
        }

        private IeProtocolCode m_optionalProtocol;
        public IeChannel OptionalChannel
        {
            get
            {
                return m_optionalChannel;
            }
            internal set
            {
                m_optionalChannel = value;
            }
        }

        private IeChannel m_optionalChannel;
        public IeFrequencyRawBandwidth OptionalFrequency
        {
            get
            {
                return m_optionalFrequency;
            }
            internal set
            {
                m_optionalFrequency = value;
            }
        }

        private IeFrequencyRawBandwidth m_optionalFrequency;

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.IeLength = new IeAsn1DerLength();
            this.IeLength.Decode(frame, cursor, context);
            cursor.PushBitLimit((int)this.IeLength.Value * 8);
            try
            {
                bool optionalsDecoded = false;
                while (!optionalsDecoded)
                {
                    if (this.OptionalBand == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 128))
                    {
                        this.OptionalBand = new IeBandCode();
                        this.OptionalBand.Decode(frame, cursor, context);
                    }
                    else if (this.OptionalProtocol == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129))
                    {
                        this.OptionalProtocol = new IeProtocolCode();
                        this.OptionalProtocol.Decode(frame, cursor, context);
                    }
                    else if (this.OptionalChannel == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 162))
                    {
                        this.OptionalChannel = new IeChannel();
                        this.OptionalChannel.Decode(frame, cursor, context);
                    }
                    else if (this.OptionalFrequency == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 163))
                    {
                        this.OptionalFrequency = new IeFrequencyRawBandwidth();
                        this.OptionalFrequency.Decode(frame, cursor, context);
                    }
                    else
                    {
                        optionalsDecoded = true;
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
