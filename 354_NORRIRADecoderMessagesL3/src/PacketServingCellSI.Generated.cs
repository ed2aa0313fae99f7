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
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(4128)))]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(32, typeof(NORRIRA.Decoder.Messages.L3.GprsRlcMacDownlinkMessage))]
    [System.ComponentModel.DisplayName("Packet Serving Cell SI")]
    public class PacketServingCellSI : NORRIRA.Decoder.Messages.L3.GprsRlcMacDownlinkMessage
    {
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.L3.PacketServingCellSI));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.L3.PacketServingCellSI(identity, data);
        }
        
        protected PacketServingCellSI(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        public NORRIRA.Decoder.Messages.L3.IePageMode pageMode
        {
            get;
            internal set;
        }
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit ContainerData
        {
            get;
            internal set;
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NORRIRA.Decoder.Messages.L3.IePageMode pageModeElement=new NORRIRA.Decoder.Messages.L3.IePageMode();
            pageModeElement.Decode(frame, cursor, context);
            this.pageMode = pageModeElement;
            NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit containerData=new NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit();
            containerData.Decode(frame, cursor, context, ((int)(((byte)((cursor.BitsLeft / 8))))));
            this.ContainerData = containerData;
        }
    }
}
