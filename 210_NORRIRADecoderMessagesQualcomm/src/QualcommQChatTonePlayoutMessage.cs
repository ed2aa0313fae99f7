namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Messages.Data;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// Tone Playout message from QualcommBrewQChatMessage
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "Message Hierarchy requires classes to be nested this way.")]
    [ParentMessage(2270, typeof(QualcommBrewHeaderMessage))]
    [DisplayName("QChat Tone Playout")]
    [MessagePath(@"Mode Reports;Qualcomm;Brew;QChat")]
    [Message(MessageIdentity.QualcommQChatTonePlayout)]
    [Serializable]
    public class QualcommQChatTonePlayoutMessage : QualcommBrewHeaderMessage
    {
        private uint clientDescriptor;
        private QChatTonePlayOutStatus tonePlayOutStatus;
        private QChatTonePlayOutMediaAction tonePlayOutMediaAction;

        /// <summary>
        /// Gets the Client Descriptor
        /// </summary>
        public uint ClientDescriptor
        {
            get
            {
                return this.clientDescriptor;
            }

            internal set
            {
                this.clientDescriptor = value;
            }
        }

        /// <summary>
        /// Gets  whether Tone playout got started or stopped
        /// </summary>
        public QChatTonePlayOutStatus TonePlayout
        {
            get
            {
                return this.tonePlayOutStatus;
            }

            internal set
            {
                this.tonePlayOutStatus = value;
            }
        }

        public QChatTonePlayOutMediaAction ToneType
        {
            get
            {
                return this.tonePlayOutMediaAction;
            }

            internal set
            {
                this.tonePlayOutMediaAction = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the QualcommQChatTonePlayoutMessage class.
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Frame containing the message</param>
        protected QualcommQChatTonePlayoutMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region Decoders

        /// <summary>
        /// Decode Message
        /// </summary>    
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int visibleType = 0, mediaType = 0;
            // Decode client descriptor
            this.ClientDescriptor = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
            var intValue = DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 8);
            if (!Enum.IsDefined(typeof(QChatTonePlayOutStatus), intValue))
            {
                context.AddEnumRangeFaultWarning(string.Empty, intValue, cursor.BitPosition - 8, cursor.BitPosition);
            }

            this.TonePlayout = (QChatTonePlayOutStatus)intValue;
            visibleType = DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 8);
            if (visibleType == 1)
            {
                mediaType = DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 8);
                if (!Enum.IsDefined(typeof(QChatTonePlayOutMediaAction), mediaType))
                {
                    context.AddEnumRangeFaultWarning(string.Empty, mediaType, cursor.BitPosition - 8, cursor.BitPosition);
                }

                this.ToneType = (QChatTonePlayOutMediaAction)mediaType;
            }
        }

        #endregion

        #region Message Identification

        /// <summary>
        /// Identify message
        /// </summary>
        /// <param name="manager">Hierarchy manager to set the parent create the object</param>
        /// <param name="cursor">Cursor pointing to the data</param>
        /// <param name="data">Frame containing the message</param>
        /// <param name="context">Context for identification. Starts with no message type and will include the type once it is determined</param>
        /// <returns>Message</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommQChatTonePlayoutMessage));
        }

        #endregion

        /// <summary>
        /// Creates the message
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The frame</param>
        /// <returns>QualcommQChatTonePlayoutMessage message</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQChatTonePlayoutMessage(identity, data);
        }
    }
}
