namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.Sip;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable]
    [ParentMessage(0x156E, typeof(QualcommLogrecordMessage))]
    [MessagePath("Mode Reports;Qualcomm;IMS")]
    [Message((MessageIdentity)0xe207)]
    [DisplayName("IMS Message")]
    public class QualcommImsMessage : QualcommLogrecordMessage
    {
        private IeQualcommImsMessageHeader messageHeader;

        /// <summary>
        ///  This method will decode the message. From input cursor position message instance will be populated.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeQualcommImsMessageHeader messageHeader = new IeQualcommImsMessageHeader();
            messageHeader.Decode(frame, cursor, context);
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.QualcommImsMessageResponseCode, (uint)messageHeader.ResponseCode);
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.QualcommImsMessageMessageId, (uint)messageHeader.MessageId);
            context.SetInformationElementString(DecoderContextInformationString.SipCallId, messageHeader.SipCallId.stringBuffer.String);
            this.MessageHeader = messageHeader;
        }

        /// <summary>
        /// Constructor for QualcommImsMessage.
        /// </summary>
        /// <param name="identity">The message identity</param>
        protected QualcommImsMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// IdentifyMessage.
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor"></param>
        /// <param name="frame"></param>
        /// <param name="originalContext"></param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // The hierarchy is SIP messages relayed by Internal Message, but identification 
            // of the IE header must be done to know that it is a Qualcomm message containing SIP
            // messages and not other Internal messages
            try
            {
                // Set context to say that the identified messages are relayed by a SIP message.
                // This may be downgraded to an InternalMessage.
                originalContext.SetActiveRelayedDecoderRootType(typeof(SipBaseMessage));

                DataFrame dataFrame = (DataFrame)frame;

                if (cursor == null)
                {
                    cursor = new Cursor<byte>(dataFrame.Length, false);
                }

                IeQualcommImsMessageHeader messageHeader = new IeQualcommImsMessageHeader();
                messageHeader.Decode(dataFrame, cursor, new DecoderContext());

                SipMessageIdentificationContext context = new SipMessageIdentificationContext(originalContext, CreateMessage(MessageIdentity.Invalid, frame));
                context.Direction = (int)messageHeader.MessageDirection == 0 ? MessageDirection.Uplink : MessageDirection.Downlink;
                context.PayloadStart = cursor.BitPosition;
                context.RequestMethod = QualcommUtility.ToRequestMethod(messageHeader.MessageId);

                Message message = SipBaseMessage.RelayedIdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context);

                if (message == null)
                {
                    message = DecodedMessage.InternalCreateMessage(manager, frame, typeof(QualcommImsMessage));
                }

                return message;
            }
            catch (InvalidOperationException)
            {
                // If there is no context support, there is no messages below
            }
            catch (ArgumentNullException)
            {
                // If there is no context support, there is no messages below
            }
            catch (NullReferenceException)
            {
                // If there is no context support, there is no messages below
            }

            // No messages below. Identify it as an unrecognized Qualcomm IMS message
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(QualcommImsMessage));
        }

        /// <summary>
        /// Create QualcommImsMessage instance
        /// </summary>
        /// <param name="identity">message identity</param>
        /// <param name="data">frame</param>
        /// <returns>Qualcomm IMS message instance</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommImsMessage(identity, frame);
        }

        /// <summary>
        /// Gets the header of the Qualcomm IMS message
        /// </summary>
        public IeQualcommImsMessageHeader MessageHeader
        {
            get
            {
                return this.messageHeader;
            }
            private set
            {
                this.messageHeader = value;
            }
        }
    }
}
