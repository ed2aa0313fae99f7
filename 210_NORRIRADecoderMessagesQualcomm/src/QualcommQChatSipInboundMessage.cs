namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Sip;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Messages.Data;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// Brew Qchat Sip Inbound Message
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "Message Hierarchy requires classes to be nested this way.")]
    [ParentMessage(256, typeof(QualcommBrewHeaderMessage))]  
    [DisplayName("QChat Sip Inbound")]
    [MessagePath(@"Mode Reports;Qualcomm;Brew;QChat")]
    [Message(MessageIdentity.QualcommQChatSipInbound)]
    [Serializable]
    public class QualcommQChatSipInboundMessage : QualcommBrewHeaderMessage
    {
        /// <summary>
        /// Initializes a new instance of the QualcommQChatSipInboundMessage class.
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Frame containing the message</param>
        protected QualcommQChatSipInboundMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region Message Identification

        /// <summary>
        /// Identify message
        /// </summary>
        /// <param name="manager">Hierarchy manager to set the parent create the object</param>
        /// <param name="cursor">Cursor pointing to the data</param>
        /// <param name="frame">Frame containing the message</param>
        /// <param name="originalContext">Context for identification. Starts with no message type and will include the type once it is determined</param>
        /// <returns>Message</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]        
        [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1126:PrefixCallsCorrectly", Justification = "Reviewed. Suppression is OK here.")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            originalContext.SetActiveRelayedDecoderRootType(typeof(SipBaseMessage));          
            var dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                if (dataFrame != null)
                {
                    cursor = new Cursor<byte>(dataFrame.Length, false);                  
                }
            }
            cursor.BitPosition = 264;
            var sipContext = new SipMessageIdentificationContext(originalContext, CreateMessage(MessageIdentity.Unknown, frame));

            sipContext.Direction = MessageDirection.Incoming;
            sipContext.PayloadStart = cursor.BitPosition;
            sipContext.RequestMethod = RequestMethod.Bye; // To force the hash to be dependent on call unique information                                                                                                   

            Message message = SipBaseMessage.RelayedIdentifyMessage(sipContext.RelayedHierarchyManager, cursor, frame, sipContext);

            if (message == null)
            {
                message = DecodedMessage.InternalCreateMessage(manager, frame, typeof(QualcommQChatSipInboundMessage));
            }

            return message;
        }

        #endregion

        /// <summary>
        /// Creates the message
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The frame</param>
        /// <returns>QualcommQChatSipInboundMessage message</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQChatSipInboundMessage(identity, data);
        }
    }
}
