using System;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// <para>This message has the following structure according to ASN.1.</para>
    /// <para><code>
    /// SampledValue                                                 =VALUE-4  SEQUENCE
    ///{
    ///ie_length;
    ///optionalValue        IeAsn1DerInteger  OPTIONAL,
    ///optionalStdDeviation    IeAsn1DerInteger  OPTIONAL,
    ///optionalMaxValue        IeAsn1DerInteger  OPTIONAL,
    ///optionalMinValue        IeAsn1DerInteger  OPTIONAL,
    ///optionalAverageCounter    IeAsn1DerInteger  OPTIONAL
    ///}
    ///</code></para>
    /// </summary>
    /// <remarks>
    /// <para><code>
    /// LANSARO-Decoder.Messages.Lansaro
    /// %MsgCpp.type = struct_message_t
    /// %MsgCpp.message_id = IeSampledValue::kIeId
    /// %MsgCnv.type = kConv_ExtraInformation_Gsm
    ///
    /// IeSampledValue::=SEQUENCE from asn.1
    ///{
    ///ie_length;
    ///optionalValue[optional];
    ///optionalStdDeviation[optional];
    ///optionalMaxValue[optional];
    ///optionalMinValue[optional];
    ///optionalAverageCounter[optional];
    ///}
    ///</code></para>
    /// </remarks>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeSampledValue
    {
        private IeAsn1DerLength m_ieLength;
        private IeAsn1DerInteger m_optionalValue;
        private IeAsn1DerInteger m_optionalStdDeviation;
        private IeAsn1DerInteger m_optionalMaxValue;
        private IeAsn1DerInteger m_optionalMinValue;
        private IeAsn1DerInteger m_optionalAverageCounter;
        /// <summary>
        /// <para>Access to the field ie_length.</para>
        /// </summary>
        public IeAsn1DerLength IeLength
        {
            internal set
            {
                m_ieLength = value;
                return;
            }
            get
            {
                return m_ieLength;
            }
        }
        
        /// <summary>
        /// <para>Access to the field optionalValue.</para>
        /// </summary>
        public IeAsn1DerInteger OptionalValue
        {
            internal set
            {
                m_optionalValue = value;
                return;
            }
            get
            {
                return m_optionalValue;
            }
        }
        
        /// <summary>
        /// <para>Access to the field optionalStdDeviation.</para>
        /// </summary>
        public IeAsn1DerInteger OptionalStdDeviation
        {
            internal set
            {
                m_optionalStdDeviation = value;
                return;
            }
            get
            {
                return m_optionalStdDeviation;
            }
        }
        
        /// <summary>
        /// <para>Access to the field optionalMaxValue.</para>
        /// </summary>
        public IeAsn1DerInteger OptionalMaxValue
        {
            internal set
            {
                m_optionalMaxValue = value;
                return;
            }
            get
            {
                return m_optionalMaxValue;
            }
        }
        
        /// <summary>
        /// <para>Access to the field optionalMinValue.</para>
        /// </summary>
        public IeAsn1DerInteger OptionalMinValue
        {
            internal set
            {
                m_optionalMinValue = value;
                return;
            }
            get
            {
                return m_optionalMinValue;
            }
        }
        
        /// <summary>
        /// <para>Access to the field optionalAverageCounter.</para>
        /// </summary>
        public IeAsn1DerInteger OptionalAverageCounter
        {
            internal set
            {
                m_optionalAverageCounter = value;
                return;
            }
            get
            {
                return m_optionalAverageCounter;
            }
        }
        
        /// <summary>
        /// <para>This function will parse the given cursor and forms an IeSampledValue.</para>
        /// </summary>
        /// <param name="frame">Contains the data are going to be Decoded.</param>
        /// <param name="cursor">Current position of bit buffer in the stream.</param>
        /// <param name="context">Decoder framework context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerLength ieLength = new IeAsn1DerLength();
            ieLength.Decode(frame, cursor, context);
            IeLength = ieLength;
            cursor.PushBitLimit((int)this.IeLength.Value * 8);
            try
            {
                bool loop00_done = false;
                while (!loop00_done)
                {
                    if (ReferenceEquals(OptionalValue, null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x80u))
                    {
                        IeAsn1DerInteger optionalValue = new IeAsn1DerInteger();
                        optionalValue.Decode(frame, cursor, context);
                        OptionalValue = optionalValue;
                    }
                    else if (ReferenceEquals(OptionalStdDeviation, null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x81u))
                    {
                        IeAsn1DerInteger optionalStdDeviation = new IeAsn1DerInteger();
                        optionalStdDeviation.Decode(frame, cursor, context);
                        OptionalStdDeviation = optionalStdDeviation;
                    }
                    else if (ReferenceEquals(OptionalMaxValue, null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x82u))
                    {
                        IeAsn1DerInteger optionalMaxValue = new IeAsn1DerInteger();
                        optionalMaxValue.Decode(frame, cursor, context);
                        OptionalMaxValue = optionalMaxValue;
                    }
                    else if (ReferenceEquals(OptionalMinValue, null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x83u))
                    {
                        IeAsn1DerInteger optionalMinValue = new IeAsn1DerInteger();
                        optionalMinValue.Decode(frame, cursor, context);
                        OptionalMinValue = optionalMinValue;
                    }
                    else if (ReferenceEquals(OptionalAverageCounter, null) && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0x84u))
                    {
                        IeAsn1DerInteger optionalAverageCounter = new IeAsn1DerInteger();
                        optionalAverageCounter.Decode(frame, cursor, context);
                        OptionalAverageCounter = optionalAverageCounter;
                    }
                    else
                    {
                        loop00_done = true;
                    }
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            return;
        }
    }
}
