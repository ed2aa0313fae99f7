using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// Auto generated class IeRrcReleaseCause
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRrcReleaseCause
    {
        #region Fields

        private byte m_ieiLength;
        private byte m_cause;

        #endregion

        #region Properties

        /// <summary>
        /// </summary>
        public byte IeiLength
        {
            get { return m_ieiLength; }
            internal set { m_ieiLength = value; }
        }

        /// <summary>
        /// </summary>
        public byte Cause
        {
            get { return m_cause; }
            internal set { m_cause = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Decode the IeRrcReleaseCause dataframe
        /// </summary>
        /// <param name="frame">Reference to the frame being decoded</param>
        /// <param name="cursor">Cursor</param>
        /// <param name="context">Decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // IeiLength
            IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            // Cause
            Cause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        #endregion
    }
}
