#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    [Serializable]
    [Message(MessageIdentity.PacketSystemInformationType2)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessage(50, typeof(NORRIRA.Decoder.Messages.L3.GprsRlcMacDownlinkMessage))]
    [DisplayName("Packet System Information Type 2")]
    public class PacketSystemInformationType2 : GprsRlcMacDownlinkMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.L3.PacketSystemInformationType2));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new NORRIRA.Decoder.Messages.L3.PacketSystemInformationType2(identity, data);
        }
        
        protected PacketSystemInformationType2(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        
        public IePageMode pageMode {get; internal set;}
        
        public byte PSI2_CHANGE_MARK {get; internal set;}
        
        public byte PSI2_INDEX {get; internal set;}
        
        public byte PSI2_COUNT {get; internal set;}
        
        public IePSI2_DistributionPartWrapper wrapper {get; internal set;}
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            { // declaring a new scope to isolate variable names from siblings
                NORRIRA.Decoder.Messages.L3.IePageMode ie = new NORRIRA.Decoder.Messages.L3.IePageMode();
                ie.Decode(frame, cursor, context);
                this.pageMode = ie;
            }
            this.PSI2_CHANGE_MARK = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
            this.PSI2_INDEX = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            this.PSI2_COUNT = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            { // declaring a new scope to isolate variable names from siblings
                NORRIRA.Decoder.Messages.L3.IePSI2_DistributionPartWrapper ie = new NORRIRA.Decoder.Messages.L3.IePSI2_DistributionPartWrapper();
                ie.Decode(frame, cursor, context);
                this.wrapper = ie;
            }
        }
    }
}
