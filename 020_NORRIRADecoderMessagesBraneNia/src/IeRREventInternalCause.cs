using System;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRREventInternalCause
    {
        byte m_length;
        /// <summary>
        /// Length.
        /// </summary>

        public byte Length
        {
            get { return m_length; }
            internal set { m_length = value; }
        }

        byte m_cause;
        /// <summary>
        /// Cause.
        /// </summary>

        public byte Cause
        {
            get { return m_cause; }
            internal set { m_cause = value; }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
           Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
           Cause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

 
    }
}
