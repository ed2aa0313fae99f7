using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    /// <summary>
    /// Quavilor RACH Preamble UL info
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeRachPreambleUlInfo
    {
        RachCause rachCause;
        PreambleGroup preambleGroup;
        uint preambleId;

        /// <summary>
        /// RACH cause (uint8)
        /// </summary>
        public RachCause RachCause
        {
            get
            {
                return rachCause;
            }
            internal set
            {
                rachCause = value;
            }
        }

        /// <summary>
        /// Preamble group (uint8)
        /// </summary>
        public PreambleGroup PreambleGroup
        {
            get
            {
                return preambleGroup;
            }
            internal set
            {
                preambleGroup = value;
            }
        }

        /// <summary>
        /// Preamble ID (uint32)
        /// </summary>
        public uint PreambleId
        {
            get
            {
                return preambleId;
            }
            internal set
            {
                preambleId = value;
            }
        }
        /// <summary>
        /// Decodes this IE.
        /// </summary>
        /// <param name="frame"><see cref="DataFrame"></see> that contains data frame</param>
        /// <param name="cursor">Cursor to the current position of input data</param>
        /// <param name="context">Channel decoding context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            RachCause = (RachCause)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            PreambleGroup = (PreambleGroup)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            PreambleId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            cursor.Move(64);
        }
    }
}
