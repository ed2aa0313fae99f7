using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// IeRrcInterRatHoFailure
    /// </summary>
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRrcInterRatHoFailure
    {
        private byte m_ieiLength;
        private byte m_cause;
        /// <summary>
        /// Iei Length
        /// </summary>
        public byte IeiLength
        {
            get
            {
                return m_ieiLength;
            }
            internal set
            {
                m_ieiLength = value;
            }
        }

        /// <summary>
        /// Cause
        /// </summary>
        public byte Cause
        {
            get
            {
                return m_cause;
            }
            internal set
            {
                m_cause = value;
            }
        }

        /// <summary>
        /// Decoding method to extract all IEs
        /// </summary>
        /// <param name="frame">Data frame holds RRCConnectionSetup frame</param>
        /// <param name="cursor">cursor</param>
        /// <param name="context">Decoder context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Cause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
