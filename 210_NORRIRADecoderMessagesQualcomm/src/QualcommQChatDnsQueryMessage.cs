namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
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
    /// Brew Qchat Dns Query
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501", Justification = "Message Hierarchy requires classes to be nested this way.")]
    [ParentMessage(2257, typeof(QualcommBrewHeaderMessage))]
    [DisplayName("QChat DNS Query Message")]
    [MessagePath(@"Mode Reports;Qualcomm;Brew;QChat")]
    [Message(MessageIdentity.QualcommQChatDnsQueryReq)]
    [Serializable]
    public class QualcommQChatDnsQueryMessage : QualcommBrewHeaderMessage
    {
        private uint clientDescriptor;
        private uint transactionId;
        private QueryType queryType;
        private string queryString;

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
        /// Gets the Query Type - SRV or A_Record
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
        /// Gets the Query String
        /// </summary>
        public string QueryString
        {
            get
            {
                return this.queryString;
            }

            internal set
            {
                this.queryString = value;
            }
        }
        /// <summary>
        /// Initializes a new instance of the QualcommQChatDnsQueryMessage class.
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="data">Frame containing the message</param>
        protected QualcommQChatDnsQueryMessage(MessageIdentity identity, Frame data)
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
            var queryLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            var dataarrat = frame.Data.ToArray(cursor.ArrayIndex, queryLength);
            this.QueryString = Encoding.ASCII.GetString(dataarrat);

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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommQChatDnsQueryMessage));
        }

        #endregion

        /// <summary>
        /// Creates the message
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The frame</param>
        /// <returns>QualcommQChatDnsQueryMessage message</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQChatDnsQueryMessage(identity, data);
        }
    }
}
