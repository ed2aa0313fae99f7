namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.Reflection.ObfuscationAttribute(Exclude=true, Feature="renaming")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(4169)))]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(9, typeof(NORRIRA.Decoder.Messages.L3.GprsRlcMacUplinkMessage))]
    [System.ComponentModel.DisplayName("Packet Pause")]
    public class PacketPause : NORRIRA.Decoder.Messages.L3.GprsRlcMacUplinkMessage
    {
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.L3.PacketPause));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.L3.PacketPause(identity, data);
        }
        
        protected PacketPause(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        public NORRIRA.Decoder.Messages.L3.IeTlli tlli
        {
            get;
            internal set;
        }
        
        public NORRIRA.Decoder.Messages.L3.IeRoutingAreaIdentification rai
        {
            get;
            internal set;
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NORRIRA.Decoder.Messages.L3.IeTlli tlliElement=new NORRIRA.Decoder.Messages.L3.IeTlli();
            tlliElement.Decode(frame, cursor, context);
            this.tlli = tlliElement;
            NORRIRA.Decoder.Messages.L3.IeRoutingAreaIdentification routingArea=new NORRIRA.Decoder.Messages.L3.IeRoutingAreaIdentification();
            routingArea.Decode(frame, cursor, context);
            this.rai = routingArea;
        }
    }
}
