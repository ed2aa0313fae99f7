namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Net;

    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;


    /// <summary>
    /// QChat SocketOut
    /// </summary>
    [DisplayName("QChat SocketOut")]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.QualcommQChatSocketOut)]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;Qualcomm;Brew;QChat")]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "Message Hierarchy requires classes to be nested this way.")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(2276, typeof(QualcommBrewHeaderMessage))]
    [Serializable]
    public class QualcommQChatSocketOutMessage : QualcommBrewHeaderMessage
    {

        /// <summary>
        /// Client Descriptor
        /// </summary>
        private uint clientDescriptor;

        /// <summary>
        /// Rmt Address
        /// </summary>
        private System.Net.IPAddress rmtAddress;

        /// <summary>
        /// Rmt Port
        /// </summary>
        private ushort rmtPort;

        /// <summary>
        /// Data length
        /// </summary>
        private ushort dataLength;

        /// <summary>
        /// Client Descriptor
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
        /// Rmt Address
        /// </summary>
        public System.Net.IPAddress RmtAddress
        {
            get
            {
                return this.rmtAddress;
            }
            internal set
            {
                this.rmtAddress = value;
            }
        }

        /// <summary>
        /// Remote Port
        /// </summary>
        public ushort RmtPort
        {
            get
            {
                return this.rmtPort;
            }
            internal set
            {
                this.rmtPort = value;
            }
        }

        /// <summary>
        /// Data Length
        /// </summary>
        public ushort DataLen
        {
            get
            {
                return this.dataLength;
            }
            internal set
            {
                this.dataLength = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the QualcommQChatSocketOutMessage class
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Incoming DataFrame</param>
        protected QualcommQChatSocketOutMessage(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the message
        /// </summary>
        /// <param name ="frame">parent frame</param>
        /// <param name="cursor">the global cursor</param>
        /// <param name ="context">The decoding context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.ClientDescriptor = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
            this.RmtAddress = DecodeIpAddress(frame, cursor);

            this.RmtPort = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.DataLen = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        /// <summary>
        /// Identifies a QualcommQChatSocketOutMessage sent from the ME
        /// </summary>
        /// <param name="manager">HierarchyManager that could be used for further analysis(not refrenced)</param>
        /// <param name="cursor">Cursor(not refrenced)</param>
        /// <param name="data">Incoming DataFrame of message</param>
        /// <param name="context">MessageIdentificationContext (not refrenced)</param>
        /// <returns>QualcommQChatSocketOutMessage, if message identified, else null</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommQChatSocketOutMessage));
        }

        /// <summary>
        /// Creats a new message with the provided header and DataFrame. This is the default implementation of the
        /// delegate used when identifying a message.
        /// </summary>
        /// <param name="identity">message identity</param>
        /// <param name="data">Incoming DataFrame</param>
        /// <returns>Returns a message ready for decoding</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQChatSocketOutMessage(identity, data);
        }


    }

    /// <summary>
    /// This class allows the incall media message to be processed by
    /// the decoder.
    /// </summary>
    [DisplayName("QChat Incall Media Event")]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.QualcommQChatIncallMedia)]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;Qualcomm;Brew;QChat")]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "Message Hierarchy requires classes to be nested this way.")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(2268, typeof(QualcommBrewHeaderMessage))]
    [Serializable]
    public class QualcommQChatIncallMediaMessage : QualcommBrewHeaderMessage
    {
        /// <summary>
        /// Client descriptor
        /// </summary>
        private uint clientDescriptor;

        /// <summary>
        /// The media status
        /// </summary>
        private QChatIncallMediaStatus incallMedia;

        /// <summary>
        /// Client Descriptor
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
        /// Incall Media
        /// </summary>
        public QChatIncallMediaStatus IncallMedia
        {
            get
            {
                return this.incallMedia;
            }
            internal set
            {
                this.incallMedia = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the QualcommQChatIncallMediaMessage class. 
        /// </summary>
        /// <param name ="identity">The message identity</param> 
        /// <param name ="data">The incoming frame</param>
        protected QualcommQChatIncallMediaMessage(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the message
        /// </summary>
        /// <param name ="frame">parent frame</param>
        /// <param name="cursor">the global cursor</param>
        /// <param name ="context">The decoding context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.ClientDescriptor = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);

            int intIncallMedia = DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 8);
            if (!Enum.IsDefined(typeof(QChatIncallMediaStatus), intIncallMedia))
            {
                context.AddEnumRangeFaultWarning("Incall Media", intIncallMedia, cursor.BitPosition - 8, cursor.BitPosition);
            }

            this.IncallMedia = (QChatIncallMediaStatus)intIncallMedia;
        }

        /// <summary>
        /// Identifies a QualcommQChatIncallMediaMessage sent from the ME
        /// </summary>
        /// <param name="manager">HierarchyManager that could be used for further analysis(not refrenced)</param>
        /// <param name="cursor">Cursor(not refrenced)</param>
        /// <param name="data">Incoming DataFrame of message</param>
        /// <param name="context">MessageIdentificationContext (not refrenced)</param>
        /// <returns>QualcommQChatIncallMediaMessage, if message identified, else null</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommQChatIncallMediaMessage));
        }

        /// <summary>
        /// Creats a new message with the provided header and DataFrame. This is the default implementation of the
        /// delegate used when identifying a message.
        /// </summary>
        /// <param name="identity">message identity</param>
        /// <param name="data">Incoming DataFrame</param>
        /// <returns>Returns a message ready for decoding</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQChatIncallMediaMessage(identity, data);
        }
    }

    /// <summary>
    /// This class allows the initial media message to be processed by
    /// the decoder.
    /// </summary>
    [DisplayName("QChat Initial Media Event")]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.QualcommQChatInitialMedia)]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;Qualcomm;Brew;QChat")]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "Message Hierarchy requires classes to be nested this way.")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(2266, typeof(QualcommBrewHeaderMessage))]
    [Serializable]
    public class QualcommQChatInitialMediaMessage : QualcommBrewHeaderMessage
    {
        /// <summary>
        /// Client descriptor
        /// </summary>
        private uint clientDescriptor;

        /// <summary>
        /// The media status
        /// </summary>
        private QChatInitialMediaStatus initialMedia;

        /// <summary>
        /// Client Descriptor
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
        /// Initial Media
        /// </summary>
        public QChatInitialMediaStatus InitialMedia
        {
            get
            {
                return this.initialMedia;
            }
            internal set
            {
                this.initialMedia = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the QualcommQChatInitialMediaMessage class. 
        /// </summary>
        /// <param name ="identity">The message identity</param>
        /// <param name ="data">The incoming frame</param>     
        protected QualcommQChatInitialMediaMessage(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the message
        /// </summary>
        /// <param name ="frame">parent frame</param>
        /// <param name="cursor">the global cursor</param>
        /// <param name ="context">The decoding context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.ClientDescriptor = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);

            int intInitialMedia = DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 8);
            if (!Enum.IsDefined(typeof(QChatInitialMediaStatus), intInitialMedia))
            {
                context.AddEnumRangeFaultWarning("Initial Media", intInitialMedia, cursor.BitPosition - 8, cursor.BitPosition);
            }

            this.InitialMedia = (QChatInitialMediaStatus)intInitialMedia;
        }

        /// <summary>
        /// Identifies a QualcommQChatInitialMediaMessage sent from the ME
        /// </summary>
        /// <param name="manager">HierarchyManager that could be used for further analysis(not refrenced)</param>
        /// <param name="cursor">Cursor(not refrenced)</param>
        /// <param name="data">Incoming DataFrame of message</param>
        /// <param name="context">MessageIdentificationContext (not refrenced)</param>
        /// <returns>QualcommQChatInitialMediaMessage, if message identified, else null</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommQChatInitialMediaMessage));
        }

        /// <summary>
        /// Creats a new message with the provided header and DataFrame. This is the default implementation of the
        /// delegate used when identifying a message.
        /// </summary>
        /// <param name="identity">message identity</param>
        /// <param name="data">Incoming DataFrame</param>
        /// <returns>Returns a message ready for decoding</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQChatInitialMediaMessage(identity, data);
        }
    }

    /// <summary>
    /// This class allows the incall PTT message to be processed by
    /// the decoder.
    /// </summary>
    [DisplayName("QChat Incall PTT Event")]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.QualcommQChatIncallPTT)]
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "Message Hierarchy requires classes to be nested this way.")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Mode Reports;Qualcomm;Brew;QChat")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(2267, typeof(QualcommBrewHeaderMessage))]
    [Serializable]
    public class QualcommQChatIncallPTTMessage : QualcommBrewHeaderMessage
    {

        /// <summary>
        /// Client descriptor
        /// </summary>
        private uint clientDescriptor;

        /// <summary>
        /// The PTT status
        /// </summary>
        private QChatIncallPTTStatus incallPTT;

        /// <summary>
        /// Client Descriptor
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
        /// Incall PTT
        /// </summary>
        public QChatIncallPTTStatus IncallPTT
        {
            get
            {
                return this.incallPTT;
            }
            internal set
            {
                this.incallPTT = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the QualcommQChatIncallPTTMessage class. 
        /// </summary>
        /// <param name ="identity">The message identity</param>
        /// <param name ="data">The incoming frame</param>
        protected QualcommQChatIncallPTTMessage(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Decodes the message
        /// </summary>
        /// <param name ="frame">parent frame</param>
        /// <param name="cursor">the global cursor</param>
        /// <param name ="context">The decoding context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.ClientDescriptor = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);

            int intIncallPTT = DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 8);
            if (!Enum.IsDefined(typeof(QChatIncallPTTStatus), intIncallPTT))
            {
                context.AddEnumRangeFaultWarning("Incall PTT", intIncallPTT, cursor.BitPosition - 8, cursor.BitPosition);
            }

            this.IncallPTT = (QChatIncallPTTStatus)intIncallPTT;
        }

        /// <summary>
        /// Identifies a QualcommQChatIncallPTTMessage sent from the ME
        /// </summary>
        /// <param name="manager">HierarchyManager that could be used for further analysis(not refrenced)</param>
        /// <param name="cursor">Cursor(not refrenced)</param>
        /// <param name="data">Incoming DataFrame of message</param>
        /// <param name="context">MessageIdentificationContext (not refrenced)</param>
        /// <returns>QualcommQChatIncallPTTMessage, if message identified, else null</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommQChatIncallPTTMessage));
        }

        /// <summary>
        /// Creats a new message with the provided header and DataFrame. This is the default implementation of the
        /// delegate used when identifying a message.
        /// </summary>
        /// <param name="identity">message identity</param>
        /// <param name="data">Incoming DataFrame</param>
        /// <returns>Returns a message ready for decoding</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQChatIncallPTTMessage(identity, data);
        }
    }
}
