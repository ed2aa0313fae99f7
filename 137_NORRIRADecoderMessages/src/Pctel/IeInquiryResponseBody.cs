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
    public class IeInquiryResponseBody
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
        public IeUnitInformation OptionalUnitInfo
        {
            get
            {
                return m_optionalUnitInfo;
            }
            internal set
            {
                m_optionalUnitInfo = value;
            }
        }

        private IeUnitInformation m_optionalUnitInfo;
        public IeProtoBandConfigSequence OptionalProtoBands
        {
            get
            {
                return m_optionalProtoBands;
            }
            internal set
            {
                m_optionalProtoBands = value;
            }
        }

        private IeProtoBandConfigSequence m_optionalProtoBands;
        public IeOptionList OptionalOptions
        {
            get
            {
                return m_optionalOptions;
            }
            internal set
            {
                m_optionalOptions = value;
            }
        }

        private IeOptionList m_optionalOptions;
        public IeAsn1DerBoolean OptionalUseHeaders
        {
            get
            {
                return m_optionalUseHeaders;
            }
            internal set
            {
                m_optionalUseHeaders = value;
            }
        }

        private IeAsn1DerBoolean m_optionalUseHeaders;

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
                    if (this.OptionalUnitInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 160))
                    {
                        this.OptionalUnitInfo = new IeUnitInformation();
                        this.OptionalUnitInfo.Decode(frame, cursor, context);
                    }
                    else if (this.OptionalProtoBands == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 161))
                    {
                        this.OptionalProtoBands = new IeProtoBandConfigSequence();
                        this.OptionalProtoBands.Decode(frame, cursor, context);
                    }
                    else if (this.OptionalOptions == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 162))
                    {
                        this.OptionalOptions = new IeOptionList();
                        this.OptionalOptions.Decode(frame, cursor, context);
                    }
                    else if (this.OptionalUseHeaders == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 131))
                    {
                        this.OptionalUseHeaders = new IeAsn1DerBoolean();
                        this.OptionalUseHeaders.Decode(frame, cursor, context);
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
