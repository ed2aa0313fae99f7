using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Cdma
{
    /// <summary>
    /// GCSNA Layer 2 Ack message information element
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeGcsnaLayer2Ack
    {
        private byte m_ackSequence;
        /// <summary>
        /// AckSequence property
        /// </summary>
        public byte AckSequence
        {
            get
            {
                return m_ackSequence;
            }
            
            internal set
            {
                m_ackSequence = value;
                return;
            }
        }
        /// <summary>
        /// Decode GcsnaLayer2Ack from data frame
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            AckSequence = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            cursor.Move(2);
            return;
        }
        /// <summary>
        /// Initialize a new instance of the NORRIRA.Decoder.Messages.Cdma.IeGcsnaLayer2Ack class.
        /// </summary>
        public IeGcsnaLayer2Ack()
        {
            return;
        }
    }
}
