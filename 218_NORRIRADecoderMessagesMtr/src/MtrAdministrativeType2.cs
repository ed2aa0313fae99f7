namespace NORRIRA.Decoder.Messages.Mtr
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    ///Class MtrAdministrativeType2. It handles the Administrative type 2 by adding suport to decode it
    /// </summary>
    [Message(MessageIdentity.MtrAdministrativeType2)]
    [ParentMessage(MtrRevisionRange.Rev6600AndUp, typeof(MtrRecord))]
    [System.ComponentModel.DisplayName("Administrative Type 2")]
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class MtrAdministrativeType2 : MtrRecord
    {
        // Primitives
        private byte revision;                   // File vector this message is coming in
        private IeMtrDate mtrDate;
        private IeMtrTime mtrTime;
        private IeAsciiString_8bit bscDesignation;
        private ushort recordInformation;
        private byte messageIndicator;
        private IeMobileIdentity mobileId;
        private IeTraceType traceType;
        private ushort traceReference;
        private ushort transactionId;

        /// <summary>
        /// Identifies the message
        /// </summary>
        /// <param name="manager">Online hierarchy manager</param>
        /// <param name="cursor">Cursor defining the start of the frame</param>
        /// <param name="data">The frame</param>
        /// <param name="context">The context of this identification</param>
        /// <returns>A newly created DecodedMessage</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MtrAdministrativeType2));
        }

        /// <summary>
        /// Creates an instace of this exact message
        /// </summary>
        /// <param name="identity">The MessageIdentity for the to be created instance</param>
        /// <param name="data">The frame</param>
        /// <returns>MtrAdministrativeType2 determine the type of message based on the header information</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MtrAdministrativeType2(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the MtrAdministrativeType2 class.
        /// Made protected to disable the compiler from creating a
        /// default constructor. The default constructor shall be
        /// used by the framework, only.
        /// </summary>
        /// <param name="identity"> The message identity. </param>
        /// <param name="data"> The frame. </param>
        protected MtrAdministrativeType2(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        } // constructor

        /// <summary>
        /// Gets or sets  the Revision
        /// </summary>
        public byte Revision
        {
            get
            {
                return this.revision;
            }

            internal set
            {
                this.revision = value;
            }
        } // Revision

        /// <summary>
        /// Gets or sets the Mtr Date
        /// </summary>
        public IeMtrDate MtrDate
        {
            get
            {
                return this.mtrDate;
            }

            internal set
            {
                this.mtrDate = value;
            }
        } // MtrDate

        /// <summary>
        /// Gets or sets the MtrTime
        /// </summary>
        public IeMtrTime MtrTime
        {
            get
            {
                return this.mtrTime;
            }

            internal set
            {
                this.mtrTime = value;
            }
        } // MtrTime

        /// <summary>
        /// Gets or sets the BscDesignation to acquire an ASCII string
        /// </summary>
        public IeAsciiString_8bit BscDesignation
        {
            get
            {
                return this.bscDesignation;
            }

            internal set
            {
                this.bscDesignation = value;
            }
        } // BscDesignation

        /// <summary>
        /// Gets or sets the Record Information
        /// </summary>
        public ushort RecordInformation
        {
            get
            {
                return this.recordInformation;
            }

            internal set
            {
                this.recordInformation = value;
            }
        } // RecordInformation

        /// <summary>
        /// Gets or sets the MessageIndicator
        /// </summary>
        public byte MessageIndicator
        {
            get
            {
                return this.messageIndicator;
            }

            internal set
            {
                this.messageIndicator = value;
            }
        } // MessageIndicator

        /// <summary>
        /// Gets or sets the MobileIdentity
        /// </summary>
        public IeMobileIdentity MobileId
        {
            get
            {
                return this.mobileId;
            }

            internal set
            {
                this.mobileId = value;
            }
        } // MobileId

        /// <summary>
        /// Gets or sets the Trace Type
        /// </summary>
        public IeTraceType TraceType
        {
            get
            {
                return this.traceType;
            }

            internal set
            {
                this.traceType = value;
            }
        } // TraceType

        /// <summary>
        /// Gets or sets the Trace Reference
        /// </summary>
        public ushort TraceReference
        {
            get
            {
                return this.traceReference;
            }

            internal set
            {
                this.traceReference = value;
            }
        } // TraceReference

        /// <summary>
        /// Gets or sets the Transaction id
        /// </summary>
        public ushort TransactionId
        {
            get
            {
                return this.transactionId;
            }

            internal set
            {
                this.transactionId = value;
            }
        } // TransactionId

        /// <summary>
        /// Decode the message and add support to decode Administrative Type 2 Messages
        /// </summary>
        /// <param name="frame">The frame</param>
        /// <param name="cursor">Cursor defining the start of the message</param>
        /// <param name="context">The context of this decoding</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Revision = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            IeMtrDate ied = new IeMtrDate();
            ied.Decode(frame, cursor, context);
            MtrDate = ied;

            IeMtrTime imd = new IeMtrTime();
            imd.Decode(frame, cursor, context);
            MtrTime = imd;

            IeAsciiString_8bit iasb = new IeAsciiString_8bit();
            iasb.Decode(frame, cursor, context, 23);
            BscDesignation = iasb;

            RecordInformation = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            MessageIndicator = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            IeMobileIdentity imi = new IeMobileIdentity();
            imi.Decode(frame, cursor, context);
            MobileId = imi;

            IeTraceType ity = new IeTraceType();
            ity.Decode(frame, cursor, context);
            TraceType = ity;

            cursor.Move(8);

            TraceReference = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            TransactionId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            cursor.Move(112);
        } // DecodeMessage
    } // MtrAdministrativeType2 :MtrRecord
} // NORRIRA.Decoder.Messages.Mtr
