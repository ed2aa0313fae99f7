namespace NORRIRA.Decoder.Messages.BraneNia
{
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    
    
    [Message(MessageIdentity.TvpVolumeControlOutput)]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Audio")]
    [ParentMessage(485, typeof(TvpMessage))]
    [DisplayName("VOLC Output")]
    public class TvpVolumeControlOutput : TvpMessage
    {
        private IeVoiceData data;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpVolumeControlOutput));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpVolumeControlOutput(identity, data);
        }
        
        protected TvpVolumeControlOutput(MessageIdentity identity, Frame data) : 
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
