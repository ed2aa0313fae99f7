namespace NORRIRA.Decoder.Messages.BraneNia
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;

    using DataFrame = NORRIRA.DataModel.DataFrame;
    using Cursor = NORRIRA.DataModel.Cursor;
    using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
    using NORRIRA.Decoder.Framework;

    #endregion

    /// <summary>
    /// IE_EcNoRSCP Ec/No format in ASN.1
    ///  
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEcNoValue8Bit
    {
        /// <summary>
        /// Ec_No_value_8_bit field
        /// </summary>
        private SByte m_value;

        /// <summary>
        /// Ec/No value: 8 bit signed integer.
        ///  
        /// </summary>

        public SByte value
        {
            get
            {
                return m_value;
            }
            internal set
            {
                m_value = value;
            }
        }
        #region Decode functions

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            value = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        }

        #endregion

    }
}
