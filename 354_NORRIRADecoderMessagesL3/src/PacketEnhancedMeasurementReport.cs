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
    [Message(MessageIdentity.PacketEnhancedMeasurementReport)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessage(10, typeof(NORRIRA.Decoder.Messages.L3.GprsRlcMacUplinkMessage))]
    [DisplayName("Packet Enhanced Measurement Report")]
    public class PacketEnhancedMeasurementReport : GprsRlcMacUplinkMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.L3.PacketEnhancedMeasurementReport));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new NORRIRA.Decoder.Messages.L3.PacketEnhancedMeasurementReport(identity, data);
        }
        
        protected PacketEnhancedMeasurementReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        
        public IeTlli tlli {get; internal set;}
        
        public IeNC_MeasurementReportStruct_11_2_9d NC_measurementReport {get; internal set;}
        
        public TagMORE1 OptionalMORE1 {get; internal set;}
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            { // declaring a new scope to isolate variable names from siblings
                NORRIRA.Decoder.Messages.L3.IeTlli ie = new NORRIRA.Decoder.Messages.L3.IeTlli();
                ie.Decode(frame, cursor, context);
                this.tlli = ie;
            }
            { // declaring a new scope to isolate variable names from siblings
                NORRIRA.Decoder.Messages.L3.IeNC_MeasurementReportStruct_11_2_9d ie = new NORRIRA.Decoder.Messages.L3.IeNC_MeasurementReportStruct_11_2_9d();
                ie.Decode(frame, cursor, context);
                this.NC_measurementReport = ie;
            }
            if ((cursor.BitsLeft > 0)) {
                TagMORE1 anie = new TagMORE1();
                anie.Decode(frame, cursor, context);
                OptionalMORE1 = anie;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagMORE1 {
            
            public TagR5 OptionalR5 {get; internal set;}
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
                    TagR5 anie = new TagR5();
                    anie.Decode(frame, cursor, context);
                    OptionalR5 = anie;
                }
            }
            public TagMORE1() {}

            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagR5 {
                
                public NORRIRA.Decoder.Messages.L3.IeG_RNTI_extension Optionalext {get; internal set;}
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                    if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
                        NORRIRA.Decoder.Messages.L3.IeG_RNTI_extension anie = new NORRIRA.Decoder.Messages.L3.IeG_RNTI_extension();
                        anie.Decode(frame, cursor, context);
                        Optionalext = anie;
                    }
                }
                public TagR5() {}

            } // End of TagR5
        }
    }
}
