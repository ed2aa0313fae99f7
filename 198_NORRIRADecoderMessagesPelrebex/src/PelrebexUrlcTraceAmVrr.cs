namespace NORRIRA.Decoder.Messages.Pelrebex
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using System;
    using System.CodeDom.Compiler;
    
    
    [Serializable()]
    [MessageAttribute(((MessageIdentity)(39449)))]
    [ParentMessageAttribute(new ushort[] {
            65535,
            3}, typeof(PelrebexDtmDmFrame))]
    [System.ComponentModel.DisplayName("PelrebexUrlcTraceAmVrr")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PelrebexUrlcTraceAmVrr : PelrebexDtmDmFrame
    {
        
        private IeT_URLC_TRACE_AM_PDUS m_traceData;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PelrebexUrlcTraceAmVrr));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PelrebexUrlcTraceAmVrr(identity, data);
        }
        
        protected PelrebexUrlcTraceAmVrr(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IeT_URLC_TRACE_AM_PDUS traceData
        {
            get
            {
                return this.m_traceData;
            }
            internal set
            {
                this.m_traceData = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeT_URLC_TRACE_AM_PDUS _new_traceData = new IeT_URLC_TRACE_AM_PDUS();
            _new_traceData.Decode(frame, cursor, context);
            this.traceData = _new_traceData;
        }
    }
}
