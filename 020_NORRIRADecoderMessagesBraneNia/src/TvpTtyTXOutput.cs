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
    
    
    [DisplayName("TTY TX Output")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Audio")]
    [Message(MessageIdentity.TvpTtyTXOutput)]
    [Serializable()]
    [ParentMessage(8, typeof(TvpMessage))]
    public class TvpTtyTXOutput : TvpMessage
    {
        private IeVoiceData data;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpTtyTXOutput));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpTtyTXOutput(identity, data);
        }
        
        protected TvpTtyTXOutput(MessageIdentity identity, Frame data) : 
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
