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
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(4176)))]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(16, typeof(NORRIRA.Decoder.Messages.L3.GprsRlcMacUplinkMessage))]
    [System.ComponentModel.DisplayName("MBMS Downlink Ack/Nack")]
    public class MbmsDownlinkAckNack : NORRIRA.Decoder.Messages.L3.GprsRlcMacUplinkMessage
    {
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.L3.MbmsDownlinkAckNack));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NORRIRA.Decoder.Messages.L3.MbmsDownlinkAckNack(identity, data);
        }
        
        protected MbmsDownlinkAckNack(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        public byte DOWNLINK_TFI
        {
            get;
            internal set;
        }
        
        public NORRIRA.Decoder.Messages.L3.IeMbmsNeighbouringCellReportStruct report
        {
            get;
            internal set;
        }
        
        public byte MS_IDReleaseIndication
        {
            get;
            internal set;
        }
        
        public NORRIRA.Decoder.Messages.L3.IeExtensionBits OptionalextensionBits
        {
            get;
            internal set;
        }
        
        public NORRIRA.Decoder.Messages.L3.IeAckNackDescription OptionalackNackDescription
        {
            get;
            internal set;
        }
        
        public NORRIRA.Decoder.Messages.L3.MbmsDownlinkAckNack.TagOTHER OptionalOTHER
        {
            get;
            internal set;
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.DOWNLINK_TFI = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
            NORRIRA.Decoder.Messages.L3.IeMbmsNeighbouringCellReportStruct cellReport=new NORRIRA.Decoder.Messages.L3.IeMbmsNeighbouringCellReportStruct();
            cellReport.Decode(frame, cursor, context);
            this.report = cellReport;
            this.MS_IDReleaseIndication = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1))
            {
                NORRIRA.Decoder.Messages.L3.IeExtensionBits extensionBits=new NORRIRA.Decoder.Messages.L3.IeExtensionBits();
                extensionBits.Decode(frame, cursor, context);
                this.OptionalextensionBits = extensionBits;
            }
            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0))
            {
                NORRIRA.Decoder.Messages.L3.IeAckNackDescription ackNackDescription=new NORRIRA.Decoder.Messages.L3.IeAckNackDescription();
                ackNackDescription.Decode(frame, cursor, context);
                this.OptionalackNackDescription = ackNackDescription;
            }
            else
            {
                NORRIRA.Decoder.Messages.L3.MbmsDownlinkAckNack.TagOTHER other=new NORRIRA.Decoder.Messages.L3.MbmsDownlinkAckNack.TagOTHER();
                other.Decode(frame, cursor, context);
                this.OptionalOTHER = other;
            }
        }
        
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagOTHER
        {
            
            public byte MS_OUT_OF_MEMORY
            {
                get;
                internal set;
            }
            
            public NORRIRA.Decoder.Messages.L3.IeEgprsAckNackDescription egprsAckNackDescription
            {
                get;
                internal set;
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.MS_OUT_OF_MEMORY = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                NORRIRA.Decoder.Messages.L3.IeEgprsAckNackDescription egprsDescription=new NORRIRA.Decoder.Messages.L3.IeEgprsAckNackDescription();
                egprsDescription.Decode(frame, cursor, context);
                this.egprsAckNackDescription = egprsDescription;
            }
        }
    }
}
