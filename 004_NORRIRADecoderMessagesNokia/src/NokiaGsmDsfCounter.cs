namespace NORRIRA.Decoder.Messages.Nokia
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Nokia v3 Message
    /// </summary>
    [ParentMessage(new byte[] { 2, 13, 0 }, typeof(NokiaV3Message))]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)38160)]
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM DSF Counter") ]
    public class NokiaGsmDsfCounter : NokiaV3Message
    {
        
        //- Internal data
        
        private byte m_counter;
        
        /// <summary>
        /// Internal use only.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NokiaGsmDsfCounter));
        }
        
        /// <summary>
        /// Internal use only.
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NokiaGsmDsfCounter(identity, data);
        }
        
        //- Constructors/Destructors
        
        /// <summary>
        /// Internal use only.
        /// </summary>
        protected NokiaGsmDsfCounter(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        /// <summary>
        /// Item definition: Counter
        /// </summary>
        public byte Counter
        {
            get
            {
                return this.m_counter;
            }
            internal set
            {
                this.m_counter = value;
            }
        }

        /// <summary>
        /// Decodes the message.
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Counter = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
