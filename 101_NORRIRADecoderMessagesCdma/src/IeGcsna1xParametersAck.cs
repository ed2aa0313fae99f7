using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// GCSNA 1x Parameters Ack message information element
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeGcsna1xParametersAck
    {
        private byte m_messageSequence;
        /// <summary>
        /// MessageSequence property
        /// </summary>
        public byte MessageSequence
        {
            get
            {
                return m_messageSequence;
            }
            
            internal set
            {
                m_messageSequence = value;
                return;
            }
        }
        /// <summary>
        /// Decode Gcsna1xParametersAck from data frame
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            MessageSequence = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            cursor.Move(2);
            return;
        }
        /// <summary>
        /// Initialize a new instance of the NORRIRA.Decoder.Messages.Cdma.IeGcsna1xParametersAck class.
        /// </summary>
        public IeGcsna1xParametersAck()
        {
            return;
        }
    }
}
