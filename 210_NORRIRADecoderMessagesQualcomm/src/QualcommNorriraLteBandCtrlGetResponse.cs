namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    /// <summary>
    /// NORRIRA LTE Band Capability Get Response
    /// </summary>
    [Serializable]
    [MessageAttribute((MessageIdentity)(0x553D))]
    [ParentMessageAttribute(new ushort[] { 0xFC, 0x0401 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("NORRIRA LTE Band Capability Get Response")]
    [MessagePathAttribute(@"Debug;Qualcomm;NORRIRA")]
    public class QualcommNorriraLteBandCtrlGetResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        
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
        /// Identifies all messages contained within the NORRIRA LTE Band Capability Get Response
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraLteBandCtrlGetResponse));
        }
        
        /// <summary>
        /// Used internally by the MessageIdentification classes to generically create
        /// instances of NORRIRA LTE Band Capability Get Response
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
            return new QualcommNorriraLteBandCtrlGetResponse(identity, data);
        }
        
        /// <summary>
        /// Initializes a new instance of the QualcommNorriraLteBandCtrlGetResponse class
        /// </summary>
        /// <param name="identity">
        /// The identity.
        /// </param>
        /// <param name="data">
        /// The data frame containing the message data.
        /// </param>
        protected QualcommNorriraLteBandCtrlGetResponse(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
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
        /// This is the LTE Default bit mask. The bit conveys supported or Non-Supported
        /// LTE Band from dlband enum file
        /// </summary>
        public IeNORRIRA_LTE_BAND_CAPABILITY DEFAULT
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
        
        private IeNORRIRA_LTE_BAND_CAPABILITY defaultValue
        ;
        
        /// <summary>
        /// This is the LTE Current bit mask. The bit conveys supported or Non-Supported
        /// LTE Band from dlband enum file
        /// </summary>
        public IeNORRIRA_LTE_BAND_CAPABILITY CURRENT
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
        
        private IeNORRIRA_LTE_BAND_CAPABILITY currentValue
        ;
        
        /// <summary>
        /// This is the LTE Platform bit mask. The bit conveys supported or Non-Supported
        /// LTE Band from dlband enum file
        /// </summary>
        public IeNORRIRA_LTE_BAND_CAPABILITY PLATFORM
        {
            get
            {
                return this.platformValue;
            }
            internal set
            {
                this.platformValue = value;
            }
        }
        
        private IeNORRIRA_LTE_BAND_CAPABILITY platformValue
        ;
        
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
            IeNORRIRA_LTE_BAND_CAPABILITY DEFAULT = new IeNORRIRA_LTE_BAND_CAPABILITY();
            IeNORRIRA_LTE_BAND_CAPABILITY CURRENT = new IeNORRIRA_LTE_BAND_CAPABILITY();
            IeNORRIRA_LTE_BAND_CAPABILITY PLATFORM = new IeNORRIRA_LTE_BAND_CAPABILITY();
            result.Decode(frame, cursor, context);
            this.result = result;
            DEFAULT.Decode(frame, cursor, context);
            this.DEFAULT = DEFAULT;
            CURRENT.Decode(frame, cursor, context);
            this.CURRENT = CURRENT;
            PLATFORM.Decode(frame, cursor, context);
            this.PLATFORM = PLATFORM;
        }
    }
}
