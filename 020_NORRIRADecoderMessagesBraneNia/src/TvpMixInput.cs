namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(124, typeof(TvpMessage))]
    [MessagePath("Audio")]
    [Message(MessageIdentity.TvpMixInput)]
    [DisplayName("MIX Input")]
    [Serializable()]
    public class TvpMixInput : TvpMessage
    {
        private IeVoiceData data;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpMixInput));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpMixInput(identity, data);
        }
        
        protected TvpMixInput(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IeVoiceData Data
        {
            get
            {
                return this.data;
            }
            internal set
            {
                this.data = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeVoiceData temp = new IeVoiceData();
            temp.Decode(frame, cursor, context, this.NDataElement);
            this.Data = temp;
        }
    }
}
