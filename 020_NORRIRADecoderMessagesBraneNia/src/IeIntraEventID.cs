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
    /// IE_Intra_Event_ID
    ///  
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraEventID
    {
        /// <summary>
        /// id field
        /// </summary>
        private Byte m_id;

        /// <summary>
        /// Intra Event ID
        ///  
        /// </summary>

        public Byte id
        {
            get
            {
                return m_id;
            }
            internal set
            {
                m_id = value;
            }
        }
        #region Decode functions

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            id = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        #endregion

    }
}
