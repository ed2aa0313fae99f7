using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// 9.9.3.20C Generic message container type    
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNasGenericMessageContainerType
    {
        /// <summary>MessageType</summary>
        byte m_messageType;

        /// <summary>MessageType</summary>
        public byte MessageType
        {
            get
            {
                return m_messageType;
            }
            internal set
            {
                m_messageType = value;
            }
        }

        /// <summary>decoding procedure</summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            MessageType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
