using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// IeTvpGprsULDataDescr
    /// </summary>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeTvpGprsULDataDescr
    {
        private byte m_IELength;
        /// <summary>
        /// Length of data
        /// </summary>
        public byte IELength
        {
            get { return m_IELength; }
            internal set { m_IELength = value; }
        }

        private IeHexString_8bit m_data;
        /// <summary>
        /// Data
        /// </summary>
        public IeHexString_8bit data
        {
            get { return m_data; }
            internal set { m_data = value; }
        }

        /// <summary>
        /// Decodes IeTvpGprsULDataDescr
        /// </summary>
        /// <param name="frame">The frame being decoded.</param>
        /// <param name="cursor">The cursor pointing to the current decoding position.</param>
        /// <param name="context">A DecoderContext for passing contextual information.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IELength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit temp = new NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit();
            temp.Decode(frame, cursor, context, (int)IELength);
            data = temp;
        }

    }
}
