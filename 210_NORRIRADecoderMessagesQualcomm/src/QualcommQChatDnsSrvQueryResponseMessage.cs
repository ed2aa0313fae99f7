namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Net;
    using System.Text;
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
    /// Qualcomm Brew qchat dns srv query response Message
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "Message Hierarchy requires classes to be nested this way.")]
    [ParentMessage(2258, typeof(QualcommBrewHeaderMessage))]
    [DisplayName("QChat DNS SRV Query Response Message")]
    [MessagePath(@"Mode Reports;Qualcomm;Brew;QChat")]
    [Message(MessageIdentity.QualcommQChatDnsSrvQueryResponse)]
    [Serializable]
    public class QualcommQChatDnsSrvQueryResponseMessage : QualcommBrewHeaderMessage
    {
        private uint clientDescriptor;
        private uint transactionId;
        private QueryType queryType;
        private uint timeToLive;
        private IPAddress hostIpAddress;
        private ushort hostPort;
        private string hostName;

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
        /// Gets the Transaction Id
        /// </summary>
        public uint TransactionId
        {
            get
            {
                return this.transactionId;
            }

            internal set
            {
                this.transactionId = value;
            }
        }

        /// <summary>
        /// Gets the Query Type
        /// </summary>
        public QueryType QueryType
        {
            get
            {
                return this.queryType;
            }

            internal set
            {
                this.queryType = value;
            }
        }

        /// <summary>
        /// Gets the caldario
        /// </summary>
        public uint TimeToLive
        {
            get
            {
                return this.timeToLive;
            }

            internal set
            {
                this.timeToLive = value;
            }
        }


        /// <summary>
        /// Gets the Host Ip Address
        /// </summary>
        public IPAddress HostIpAddress
        {
            get
            {
                return this.hostIpAddress;
            }

            internal set
            {
                this.hostIpAddress = value;
            }
        }

        public ushort HostPort
        {
            get
            {
                return this.hostPort;
            }

            internal set
            {
                this.hostPort = value;
            }
        }

        public string HostName
        {
            get
            {
                return this.hostName;
            }

            internal set
            {
                this.hostName = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the QualcommQChatDnsSrvQueryResponseMessage class.
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Frame containing the message</param>
        protected QualcommQChatDnsSrvQueryResponseMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region Decoders

        /// <summary>
        /// Decode Message
        /// </summary>
        /// <param name="frame">Frame containing the data</param>
        /// <param name="cursor">Cursor pointing to the data</param>
        /// <param name="context">Decoding context</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            // Decode FromQChatLayer
            this.ClientDescriptor = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
            this.TransactionId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            var intqt = DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 8);
            if (!Enum.IsDefined(typeof(QueryType), intqt))
            {
                context.AddEnumRangeFaultWarning(string.Empty, intqt, cursor.BitPosition - 8, cursor.BitPosition);
            }

            this.QueryType = (QueryType)intqt;
            this.TimeToLive = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            this.HostIpAddress = DecodeIpAddress(frame, cursor);            
            this.HostPort = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            var hostNmeLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var dataarrat = frame.Data.ToArray(cursor.ArrayIndex, hostNmeLength); 
            this.HostName = Encoding.ASCII.GetString(dataarrat);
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommQChatDnsSrvQueryResponseMessage));
        }

        #endregion

        /// <summary>
        /// Creates the message
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The frame</param>
        /// <returns>QualcommQChatDnsSrvQueryResponseMessage message</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQChatDnsSrvQueryResponseMessage(identity, data);
        }
    }
}
