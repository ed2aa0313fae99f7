namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [MessageAttribute(MessageIdentity.LGLteEmmUsimDataEfImsi)]
    [ParentMessageAttribute(46224, typeof(LGLogMessage))]
    [MessagePathAttribute("Debug;LG")]
    [DisplayName("LTE EMMUSIM Data EF IMSI")]
    public class LGLteEmmUsimDataEfImsi : LGLogMessage
    {

        /// <summary>
        /// Gets a value indicating whether this message is internal.
        /// </summary>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteEmmUsimDataEfImsi));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteEmmUsimDataEfImsi(identity, data);
        }
        
        protected LGLteEmmUsimDataEfImsi(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
    
        private IeMobileIdentity_Contents m_imsi;
        public IeMobileIdentity_Contents Imsi
        {
            get
            {
                return this.m_imsi;
            }
            internal set
            {
                this.m_imsi = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeMobileIdentity_Contents v16 = new IeMobileIdentity_Contents();
            v16.Decode(frame, cursor, context, (byte)10);
            this.Imsi = v16;
            cursor.Move(16);
        }
    }
}
