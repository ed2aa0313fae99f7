using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{    
    /// <summary>
    /// ROHC Feedback Compressor Message
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(LogRecordCode.RohcFeedbackCompressor, typeof(QualcommLogrecordMessage))]
    [Message(MessageIdentity.LogRohcFeedbackCompressor)]
    [MessagePath("Mode Reports;Qualcomm;Generic")]
    [DisplayName("ROHC Feedback Compressor")]
    public class QualcommRohcFeedbackCompressor : QualcommLogrecordMessage
    {
        private byte m_version;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommRohcFeedbackCompressor));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommRohcFeedbackCompressor(identity, data);
        }

        /// <summary>
        /// Creates an instance of messages of type 'QualcommRohcFeedbackCompressor'
        /// </summary>
        /// <param name="identity">
        /// Identity for messages of type 'QualcommRohcFeedbackCompressor'
        /// </param>
        /// <param name="data">
        /// Data frame containing information for messages of type 'QualcommRohcFeedbackCompressor'
        /// </param>
        protected QualcommRohcFeedbackCompressor(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Version
        /// </summary>
        public byte Version
        {
            get { return m_version; }
            internal set { m_version = value; }
        }

        /// <summary>
        /// Decodes a message from the specified frame and cursor.
        /// </summary>
        /// <param name="frame">Data frame from which to decode the message</param>
        /// <param name="cursor">Cursor indicating where in the data frame to decode</param>
        /// <param name="context">Context for decoding</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
