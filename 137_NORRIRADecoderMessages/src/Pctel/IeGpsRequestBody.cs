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
    public class IeGpsRequestBody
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
        public IeDataReportMode OptionalMode
        {
            get
            {
                return m_optionalMode;
            }
            internal set
            {
                m_optionalMode = value;
            }
        }

        private IeDataReportMode m_optionalMode;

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
                    if (this.OptionalMode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 160))
                    {
                        this.OptionalMode = new IeDataReportMode();
                        this.OptionalMode.Decode(frame, cursor, context);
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
