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
    public class IeGsmClarifyRequestBody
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
        public IeChannelList OptionalChannels
        {
            get
            {
                return m_optionalChannels;
            }
            internal set
            {
                m_optionalChannels = value;
            }
        }

        private IeChannelList m_optionalChannels;
        public IeAsn1DerInteger OptionalOutputMode
        {
            get
            {
                return m_optionalOutputMode;
            }
            internal set
            {
                m_optionalOutputMode = value;
            }
        }

        private IeAsn1DerInteger m_optionalOutputMode;
        public IeAsn1DerInteger OptionalDataMode
        {
            get
            {
                return m_optionalDataMode;
            }
            internal set
            {
                m_optionalDataMode = value;
            }
        }

        private IeAsn1DerInteger m_optionalDataMode;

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
                    if (this.OptionalChannels == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 160))
                    {
                        this.OptionalChannels = new IeChannelList();
                        this.OptionalChannels.Decode(frame, cursor, context);
                    }
                    else if (this.OptionalOutputMode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 129))
                    {
                        this.OptionalOutputMode = new IeAsn1DerInteger();
                        this.OptionalOutputMode.Decode(frame, cursor, context);
                    }
                    else if (this.OptionalDataMode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 130))
                    {
                        this.OptionalDataMode = new IeAsn1DerInteger();
                        this.OptionalDataMode.Decode(frame, cursor, context);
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
