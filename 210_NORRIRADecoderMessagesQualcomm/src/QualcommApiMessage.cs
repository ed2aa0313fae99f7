namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;




    /// <summary>
    /// Represents the MSMIF logging message.
    /// </summary>
    /// <remarks>
    /// ICD Reference :
    /// 96-V9758-1 50 010511    
    /// </remarks>
    [DisplayName("Qualcomm Mobile Station Modem Interface Message")]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.QualcommApi)]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePath("Debug;Qualcomm;Generic")]
    // Mended: QualcommMessage creates this message for request/response indicator 4 and looks its children up by
    // "is request" (false for every response); under false it took the key of QualcommDiagnosticsResponseMessage
    // and every log record response became an API message. It is kept under its indicator 4.
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage((byte)4, typeof(QualcommMessage))]
    [Serializable]
    public class QualcommApiMessage : QualcommMessage
    {
        #region Fields

        /// <summary>
        /// Service type
        /// </summary>
        private byte serviceType;

        /// <summary>
        /// Control flags
        /// </summary>
        private byte controlFlags;

        /// <summary>
        ///  Transaction ID.
        /// </summary>
        private ushort transactionId;

        /// <summary>
        ///  Message ID.
        /// </summary>
        private ushort messageId;


        /// <summary>
        /// Message length.
        /// </summary>
        private ushort messageLength;

        /// <summary>
        /// Tlv items.
        /// </summary>
        private IEnumerable<QualcommApiTlvItem> tlvItems;

        #endregion



        #region Properties

        /// <summary>
        /// Gets the service type. 
        /// </summary>
        public byte ServiceType
        {
            get
            {
                return this.serviceType;
            }

            private set
            {
                this.serviceType = value;
            }
        }

        /// <summary>
        /// Gets the control flags.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", Justification = "Naming used as in interface specification", MessageId = "Flags")]
        public byte ControlFlags
        {
            get
            {
                return this.controlFlags;
            }

            private set
            {
                this.controlFlags = value;
            }
        }

        /// <summary>
        /// Gets the transaction ID.
        /// </summary>
        public ushort TransactionId
        {
            get
            {
                return this.transactionId;
            }

            private set
            {
                this.transactionId = value;
            }
        }

        /// <summary>
        /// Gets the message ID.
        /// </summary>
        public ushort MessageId
        {
            get
            {
                return this.messageId;
            }

            private set
            {
                this.messageId = value;
            }
        }

        /// <summary>
        /// Gets the message length.
        /// </summary>
        public ushort MessageLength
        {
            get
            {
                return this.messageLength;
            }

            private set
            {
                this.messageLength = value;
            }
        }

        /// <summary>
        /// Gets the tlv items.
        /// </summary>
        public IEnumerable<QualcommApiTlvItem> Tlvs
        {
            get
            {
                return this.tlvItems;
            }

            private set
            {
                this.tlvItems = value;
            }
        }


        #endregion

        /// <summary>
        /// Identifies a QualcommApiMessage sent from the ME
        /// </summary>
        /// <param name="manager">HierarchyManager that could be used for further analysis(not refrenced)</param>
        /// <param name="cursor">Cursor(not refrenced)</param>
        /// <param name="frame">Incoming DataFrame of message</param>
        /// <param name="context">MessageIdentificationContext (not refrenced)</param>
        /// <returns>QualcommApiMessage, if message identified, else null</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame data = frame as DataFrame;

            if (cursor == null)
            {
                cursor = new Cursor<byte>(data.Length, false);
            }

            Message message = null;

            if (message == null)
            {
                message = DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommApiMessage));
            }

            return message;
        }


        /// <summary>
        /// Creats a new message with the provided header and DataFrame. This is the default implementation of the
        /// delegate used when identifying a message.
        /// 
        /// Protected ONLY for the use of IdentifyMessage
        /// </summary>
        /// <param name="identity">Message header</param>
        /// <param name="frame">Incoming DataFrame</param>
        /// <returns>Returns a message ready for decoding</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new QualcommApiMessage(identity, frame);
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

            this.ServiceType = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.ControlFlags = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.TransactionId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MessageId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MessageLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.ParseDataForTLV(frame.Data.GetInternalData(), cursor);         
        }

        /// <summary>
        /// Initializes a new instance of the QualcommApiMessage class.
        /// </summary>
        /// <param name="identity">Message header</param>
        /// <param name="frame">Incoming DataFrame</param>
        protected QualcommApiMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }


        /// <summary>
        /// Parse QualcommApiMessage to get Id, Len and Values
        /// </summary>
        /// <param name="buffer">the generic data buffer</param>
        /// <param name="cursor">The global cursor</param>
        private void ParseDataForTLV(byte[] buffer, Cursor cursor)
        {
            List<QualcommApiTlvItem> localTlvItems = new List<QualcommApiTlvItem>();

            while (cursor.ArrayItemsLeft > 2)
            {
                byte type = DataBitConverter.ToByteLittleEndian(buffer, cursor);

                ushort length = DataBitConverter.ToUInt16LittleEndian(buffer, cursor);

                if (length > cursor.ArrayItemsLeft)
                {
                    break;
                }

                byte[] value = new byte[length];
                Array.Copy(buffer, cursor.ArrayIndex, value, 0, length);
                cursor.ArrayIndex += length;
                localTlvItems.Add(new QualcommApiTlvItem(type, length, value));
            }

            this.Tlvs = localTlvItems.AsEnumerable();
        }
    }
}
