using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.SharedUtility
{
    /// <summary>
    /// IeESMMessageContainer.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeESMMessageContainer
    {
        /// <summary>
        /// Length property
        /// </summary>
        private ushort m_length;
        /// <summary>
        /// NasMessage property
        /// </summary>
        private IeNAS_MessageContent m_nasMessage;
        /// <summary>
        /// Length get/set
        /// </summary>
        public ushort Length
        {
            get
            {
                return this.m_length;
            }
            internal set
            {
                this.m_length = value;
            }
        }
        /// <summary>
        /// NasMessage get/set
        /// </summary>
        public IeNAS_MessageContent NasMessage
        {
            get
            {
                return this.m_nasMessage;
            }
            internal set
            {
                this.m_nasMessage = value;
            }
        }
        /// <summary>
        /// Decode.
        /// </summary>
        /// <param name="frame">frame.</param>
        /// <param name="cursor">cursor.</param>
        /// <param name="context">context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            IeNAS_MessageContent nasMessage = new IeNAS_MessageContent();
            nasMessage.Decode(frame, cursor, context, this.Length);
            this.NasMessage = nasMessage;
        }
    }
}
