using System;
using System.CodeDom.Compiler;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// Information Element TupCellReselectionParameter. The c2-value [measured in dB].
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTupCellReselectionParameter
    {
        /// <summary>
        /// 8-bit The c2-value [measured in dB]. .
        /// </summary>
        private sbyte m_value;

        /// <summary>
        /// 8-bit The c2-value [measured in dB]. .
        /// </summary>
        public sbyte value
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

        /// <summary>
        /// Messages are decoded by calling this method.
        /// </summary>
        /// <param name="frame">
        /// The frame containing data to decode.
        /// </param>
        /// <param name="cursor">
        /// The cursor tracking position in the data.
        /// </param>
        /// <param name="context">
        /// Context for the decoded frame.
        /// </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            value = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
        }
    }
}
