namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    /// <summary>
    /// NORRIRA WCDMA Cell Barred Get Response
    /// </summary>
    [Serializable]
    [DisplayName("NORRIRA WCDMA Cell Barred Get Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePathAttribute(@"Debug;Qualcomm;NORRIRA")]
    [ParentMessageAttribute(new ushort[] { 0xFC, 0x0303 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [MessageAttribute((MessageIdentity)(0x551B))]
    public partial class QualcommNorriraWcdmaCellBarredGetResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommNorriraWcdmaCellBarredGetResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        
        private ReadOnlyCollection<IeNORRIRA_CELL_BARRED_MODE> m_barredList;
        
        /// <summary>
        /// Gets a value indicating whether the message is interpreted internal to the
        /// decoder or is presented to the decoding results for all applications using the
        /// decoder
        /// </summary>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }
        
        /// <summary>
        /// Identifies all messages contained within the NORRIRA WCDMA Cell Barred Get
        /// Response
        /// </summary>
        /// <param name="manager">
        /// the hierarchy manager representing the log packet or message in which the message identified is contained.
        /// </param>
        /// <param name="cursor">
        /// The cursor, designating start bit, start byte and direction within the data.
        /// </param>
        /// <param name="data">
        /// The frame containing the data.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        /// <returns>
        /// The newly created message, or exception if no message was identified
        /// </returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraWcdmaCellBarredGetResponse));
        }
        
        /// <summary>
        /// Used internally by the MessageIdentification classes to generically create
        /// instances of NORRIRA WCDMA Cell Barred Get Response
        /// </summary>
        /// <param name="identity">
        /// The identity.
        /// </param>
        /// <param name="data">
        /// The data frame containing the message data.
        /// </param>
        /// <returns>
        /// The newly created message.
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommNorriraWcdmaCellBarredGetResponse(identity, data);
        }
        
        /// <summary>
        /// This is the result code enum value
        /// </summary>
        public IeNORRIRA_RESULT_CODE result
        {
            get
            {
                return this.resultValue;
            }
            internal set
            {
                this.resultValue = value;
            }
        }
        
        private IeNORRIRA_RESULT_CODE resultValue
        ;
        
        /// <summary>
        /// Returns the default cell barred mode
        /// </summary>
        public IeNORRIRA_CELL_BARRED_MODE DEFAULT
        {
            get
            {
                return this.defaultValue;
            }
            internal set
            {
                this.defaultValue = value;
            }
        }
        
        private IeNORRIRA_CELL_BARRED_MODE defaultValue
        ;
        
        /// <summary>
        /// Returns the current cell barred mode
        /// </summary>
        public IeNORRIRA_CELL_BARRED_MODE CURRENT
        {
            get
            {
                return this.currentValue;
            }
            internal set
            {
                this.currentValue = value;
            }
        }
        
        private IeNORRIRA_CELL_BARRED_MODE currentValue
        ;
        
        /// <summary>
        /// This is the barred list length
        /// </summary>
        public ushort BARRED_LIST_LENGTH
        {
            get
            {
                return this.barredListLength;
            }
            internal set
            {
                this.barredListLength = value;
            }
        }
        
        private ushort barredListLength
        ;
        
        /// <summary>
        /// Returns the list barred mode
        /// </summary>
        public ReadOnlyCollection<IeNORRIRA_CELL_BARRED_MODE> barredList
        {
            get
            {
                if ((this.m_barredList == null))
                {
                    this.m_barredList = new ReadOnlyCollection<IeNORRIRA_CELL_BARRED_MODE>(new List<IeNORRIRA_CELL_BARRED_MODE>());
                }
                return this.m_barredList;
            }
            internal set
            {
                this.m_barredList = value;
            }
        }
        
        /// <summary>
        /// Decodes the payload data in the message into fields in the message object
        /// </summary>
        /// <param name="frame">
        /// The data frame to decode from.
        /// </param>
        /// <param name="cursor">
        /// The cursor, designating start bit, start byte and direction within the data.
        /// </param>
        /// <param name="context">
        /// The context.
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeNORRIRA_RESULT_CODE result = new IeNORRIRA_RESULT_CODE();
            result.Decode(frame, cursor, context);
            this.result = result;
            IeNORRIRA_CELL_BARRED_MODE DEFAULT = new IeNORRIRA_CELL_BARRED_MODE();
            DEFAULT.Decode(frame, cursor, context);
            this.DEFAULT = DEFAULT;
            IeNORRIRA_CELL_BARRED_MODE CURRENT = new IeNORRIRA_CELL_BARRED_MODE();
            CURRENT.Decode(frame, cursor, context);
            this.CURRENT = CURRENT;
            this.BARRED_LIST_LENGTH = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeNORRIRA_CELL_BARRED_MODE> barredList = new List<IeNORRIRA_CELL_BARRED_MODE>(((this.BARRED_LIST_LENGTH > 65536) ? 65536 : BARRED_LIST_LENGTH));
            for (int i = 0; (i < this.BARRED_LIST_LENGTH); i++)
            {
                IeNORRIRA_CELL_BARRED_MODE barredList2 = new IeNORRIRA_CELL_BARRED_MODE();
                barredList2.Decode(frame, cursor, context);
                barredList.Add(barredList2);
                if (i >= 65536)
                {
                    break;
                }
            }
            this.barredList = new ReadOnlyCollection<IeNORRIRA_CELL_BARRED_MODE>(barredList);
        }
    }
}
