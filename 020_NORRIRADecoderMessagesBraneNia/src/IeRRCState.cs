namespace NORRIRA.Decoder.Messages.BraneNia
{
    #region Using Directives

    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;

    using DataFrame = NORRIRA.DataModel.DataFrame;
    using Cursor = NORRIRA.DataModel.Cursor;
    using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
    using NORRIRA.Decoder.Framework;

    #endregion

    /// <summary>
    /// IE RRC State
    ///  
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRRCState
    {
        /// <summary>
        /// Length field
        /// </summary>
        private Byte m_length;

        /// <summary>
        /// The length of the IE
        ///  
        /// </summary>

        public Byte Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }
        /// <summary>
        /// RrcState field
        /// </summary>
        private TvpRrcState m_rrcState;

        /// <summary>
        /// RRCstate format in the IE, see Description
        ///  
        /// </summary>

        public TvpRrcState RrcState
        {
            get
            {
                return m_rrcState;
            }
            internal set
            {
                m_rrcState = value;
            }
        }
        #region Decode functions

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Int32 rrcStateTmp;
            rrcStateTmp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            RrcState = (TvpRrcState) rrcStateTmp;
        }

        #endregion

    }
}
