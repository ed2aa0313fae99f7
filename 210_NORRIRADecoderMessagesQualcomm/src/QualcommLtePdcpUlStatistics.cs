namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// Defines the QualcommLtePdcpUlStatistics object.
    /// </summary>
    [Serializable, DisplayName("PDCP UL Statistics")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(0xB0B4, typeof(QualcommLteLogrecordMessage))]
    [Message((MessageIdentity)43444)]
    public class QualcommLtePdcpUlStatistics : QualcommLteLogrecordMessage
    {
#pragma warning disable 649

        #region Attributes
        private IeLtePdcpLogPacketStructure m_contents;
#pragma warning restore 649

        #endregion

        #region Message implementation
        /// <summary>
        /// Checks whether there is a QualcommLtePdcpUlStatistics message in the specified data frame at the
        /// bit position given by the cursor. If there is one, a message is created and added to the manager.
        /// The caller is responsible for incrementing the bit position by the length of the message.
        /// </summary>
        /// <param name="manager">Hierarchy manager to add messages to.</param>
        /// <param name="cursor">Indicates which part of the frame is used.</param>
        /// <param name="data">Data frame.</param>
        /// <param name="context">Specifies decoder context.</param>
        /// <returns>The message if one was identified, null otherwise.</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLtePdcpUlStatistics));
        }

        /// <summary>
        /// Creates a message.
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="data">Data frame</param>
        /// <returns>New message.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLtePdcpUlStatistics(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="identity">Message identity.</param>
        /// <param name="data">Data frame</param>
        protected QualcommLtePdcpUlStatistics(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Gets the value of contents.
        /// </summary>
        /// <value>The packet contents.</value>
        public IeLtePdcpLogPacketStructure Contents 
        {
            get
            {
                return m_contents;
            }
            internal set
            {
                m_contents = value;
            }
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        /// <param name="frame">Frame that is being decoded.</param>
        /// <param name="cursor">Indicates position in frame.</param>
        /// <param name="context">Specifies decoder context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeLtePdcpLogPacketStructure l_contents = new IeLtePdcpLogPacketStructure();

            l_contents.Decode(frame, cursor, context);

            Contents = l_contents;
        }
        #endregion
    }
}
