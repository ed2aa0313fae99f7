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
    [Message(MessageIdentity.PacketPhysicalInformation)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessage(22, typeof(NORRIRA.Decoder.Messages.L3.GprsRlcMacDownlinkMessage))]
    [DisplayName("Packet Physical Information (A/Gb Mode Only)")]
    public class PacketPhysicalInformation : GprsRlcMacDownlinkMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.L3.PacketPhysicalInformation));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new NORRIRA.Decoder.Messages.L3.PacketPhysicalInformation(identity, data);
        }
        
        protected PacketPhysicalInformation(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        
        public IePageMode pageMode {get; internal set;}
        
        public IeGlobalTFI tfi {get; internal set;}
        
        public IeTimingAdvance ta {get; internal set;}
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            { // declaring a new scope to isolate variable names from siblings
                NORRIRA.Decoder.Messages.L3.IePageMode ie = new NORRIRA.Decoder.Messages.L3.IePageMode();
                ie.Decode(frame, cursor, context);
                this.pageMode = ie;
            }
            { // declaring a new scope to isolate variable names from siblings
                NORRIRA.Decoder.Messages.L3.IeGlobalTFI ie = new NORRIRA.Decoder.Messages.L3.IeGlobalTFI();
                ie.Decode(frame, cursor, context);
                this.tfi = ie;
            }
            { // declaring a new scope to isolate variable names from siblings
                NORRIRA.Decoder.Messages.L3.IeTimingAdvance ie = new NORRIRA.Decoder.Messages.L3.IeTimingAdvance();
                ie.Decode(frame, cursor, context);
                this.ta = ie;
            }
        }
    }
}
