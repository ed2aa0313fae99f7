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
    
    
    [ParentMessage(480, typeof(TvpMessage))]
    [MessagePath("Audio")]
    [Message(MessageIdentity.TvpSpeOutput)]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("SPE Output")]
    public class TvpSpeOutput : TvpMessage
    {
        private IeEncodedDataOutHeader dataHeader1;
        
        private IeEncodeData data;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpSpeOutput));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpSpeOutput(identity, data);
        }
        
        protected TvpSpeOutput(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IeEncodedDataOutHeader dataHeader
        {
            get
            {
                return this.dataHeader1;
            }
            internal set
            {
                this.dataHeader1 = value;
            }
        }
        
        public IeEncodeData Data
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
            IeEncodedDataOutHeader temp = new IeEncodedDataOutHeader();
            temp.Decode(frame, cursor, context);
            this.dataHeader = temp;
            IeEncodeData temp2 = new IeEncodeData();
            temp2.Decode(frame, cursor, context);
            this.Data = temp2;
        }
    }
}
