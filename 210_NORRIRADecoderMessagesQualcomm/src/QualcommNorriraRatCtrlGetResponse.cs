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
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    /// <summary>
    /// NORRIRA RAT Capability Get Response
    /// </summary>
    [Serializable]
    [MessageAttribute((MessageIdentity)(0x5503))]
    [MessagePathAttribute(@"Debug;Qualcomm;NORRIRA")]
    [DisplayName("NORRIRA RAT Capability Get Response")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new ushort[] { 0xFC, 0x0101 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
    public class QualcommNorriraRatCtrlGetResponse : QualcommDiagnosticsSubsystemResponseMessage
    {
        
        private ReadOnlyCollection<IeNORRIRA_RAT_CAPABILITY> m_platforms;
        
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
        /// Identifies all messages contained within the NORRIRA RAT Capability Get Response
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraRatCtrlGetResponse));
        }
        
        /// <summary>
        /// Used internally by the MessageIdentification classes to generically create
        /// instances of NORRIRA RAT Capability Get Response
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
            return new QualcommNorriraRatCtrlGetResponse(identity, data);
        }
        
        /// <summary>
        /// Initializes a new instance of the QualcommNorriraRatCtrlGetResponse class
        /// </summary>
        /// <param name="identity">
        /// The identity.
        /// </param>
        /// <param name="data">
        /// The data frame containing the message data.
        /// </param>
        protected QualcommNorriraRatCtrlGetResponse(MessageIdentity identity, Frame data) : 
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
        /// Returns the PERM RAT capability
        /// </summary>
        public IeNORRIRA_RAT_CAPABILITY DEFAULT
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
        
        private IeNORRIRA_RAT_CAPABILITY defaultValue
        ;
        
        /// <summary>
        /// Returns the Current RAT capability
        /// </summary>
        public IeNORRIRA_RAT_CAPABILITY CURRENT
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
        
        private IeNORRIRA_RAT_CAPABILITY currentValue
        ;
        
        /// <summary>
        /// This is the platform length
        /// </summary>
        public ushort PLATFORM_LENGTH
        {
            get
            {
                return this.platformLength;
            }
            internal set
            {
                this.platformLength = value;
            }
        }
        
        private ushort platformLength
        ;
        
        /// <summary>
        /// Returns the list of platforms supported
        /// </summary>
        public ReadOnlyCollection<IeNORRIRA_RAT_CAPABILITY> Platforms
        {
            get
            {
                if ((this.m_platforms == null))
                {
                    this.m_platforms = new ReadOnlyCollection<IeNORRIRA_RAT_CAPABILITY>(new List<IeNORRIRA_RAT_CAPABILITY>());
                }
                return this.m_platforms;
            }
            internal set
            {
                this.m_platforms = value;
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
            IeNORRIRA_RAT_CAPABILITY DEFAULT = new IeNORRIRA_RAT_CAPABILITY();
            IeNORRIRA_RAT_CAPABILITY CURRENT = new IeNORRIRA_RAT_CAPABILITY();
            result.Decode(frame, cursor, context);
            this.result = result;
            DEFAULT.Decode(frame, cursor, context);
            this.DEFAULT = DEFAULT;
            CURRENT.Decode(frame, cursor, context);
            this.CURRENT = CURRENT;
            this.PLATFORM_LENGTH = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            List<IeNORRIRA_RAT_CAPABILITY> platforms = new List<IeNORRIRA_RAT_CAPABILITY>(((this.PLATFORM_LENGTH > 65536) ? 65536 : PLATFORM_LENGTH));
            for (int i = 0; (i < this.PLATFORM_LENGTH); i++)
            {
                IeNORRIRA_RAT_CAPABILITY platforms2 = new IeNORRIRA_RAT_CAPABILITY();
                platforms2.Decode(frame, cursor, context);
                platforms.Add(platforms2);
                if (i >= 65536)
                {
                    break;
                }
            }
            this.Platforms = new ReadOnlyCollection<IeNORRIRA_RAT_CAPABILITY>(platforms);
        }
    }
}
