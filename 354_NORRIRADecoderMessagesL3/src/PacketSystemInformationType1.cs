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
    [Message(MessageIdentity.PacketSystemInformationType1)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Obfuscation(Feature="renaming", Exclude=true)]
    [ParentMessage(49, typeof(NORRIRA.Decoder.Messages.L3.GprsRlcMacDownlinkMessage))]
    [DisplayName("Packet System Information Type 1")]
    public class PacketSystemInformationType1 : GprsRlcMacDownlinkMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context) {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.L3.PacketSystemInformationType1));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) {
            return new NORRIRA.Decoder.Messages.L3.PacketSystemInformationType1(identity, data);
        }
        
        protected PacketSystemInformationType1(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data) {
        }
        
        public IePageMode pageMode {get; internal set;}
        
        public byte PBCCH_CHANGE_MARK {get; internal set;}
        
        public byte PSI_CHANGE_FIELD {get; internal set;}
        
        public byte PSI1_REPEAT_PERIOD {get; internal set;}
        
        public byte PSI_COUNT_LR {get; internal set;}
        
        public TagCOUNT OptionalCOUNT {get; internal set;}
        
        public byte MEASUREMENT_ORDER {get; internal set;}
        
        public IeGprsCellOptions gprsCellOptions {get; internal set;}
        
        public IePrachControlParameters prachControlParameters {get; internal set;}
        
        public IePccchOrganizationParameters pccchOrganizationParameters {get; internal set;}
        
        public IeGlobalPowerControlParameters globalPowerControlParameters {get; internal set;}
        
        public byte PSI_STATUS_IND {get; internal set;}
        
        public TagMORE1 OptionalMORE1 {get; internal set;}
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            { // declaring a new scope to isolate variable names from siblings
                NORRIRA.Decoder.Messages.L3.IePageMode ie = new NORRIRA.Decoder.Messages.L3.IePageMode();
                ie.Decode(frame, cursor, context);
                this.pageMode = ie;
            }
            this.PBCCH_CHANGE_MARK = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            this.PSI_CHANGE_FIELD = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.PSI1_REPEAT_PERIOD = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.PSI_COUNT_LR = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
                TagCOUNT anie = new TagCOUNT();
                anie.Decode(frame, cursor, context);
                OptionalCOUNT = anie;
            }
            this.MEASUREMENT_ORDER = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            { // declaring a new scope to isolate variable names from siblings
                NORRIRA.Decoder.Messages.L3.IeGprsCellOptions ie = new NORRIRA.Decoder.Messages.L3.IeGprsCellOptions();
                ie.Decode(frame, cursor, context);
                this.gprsCellOptions = ie;
            }
            { // declaring a new scope to isolate variable names from siblings
                NORRIRA.Decoder.Messages.L3.IePrachControlParameters ie = new NORRIRA.Decoder.Messages.L3.IePrachControlParameters();
                ie.Decode(frame, cursor, context);
                this.prachControlParameters = ie;
            }
            { // declaring a new scope to isolate variable names from siblings
                NORRIRA.Decoder.Messages.L3.IePccchOrganizationParameters ie = new NORRIRA.Decoder.Messages.L3.IePccchOrganizationParameters();
                ie.Decode(frame, cursor, context);
                this.pccchOrganizationParameters = ie;
            }
            { // declaring a new scope to isolate variable names from siblings
                NORRIRA.Decoder.Messages.L3.IeGlobalPowerControlParameters ie = new NORRIRA.Decoder.Messages.L3.IeGlobalPowerControlParameters();
                ie.Decode(frame, cursor, context);
                this.globalPowerControlParameters = ie;
            }
            this.PSI_STATUS_IND = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            if ((cursor.BitsLeft > 0)) {
                TagMORE1 anie = new TagMORE1();
                anie.Decode(frame, cursor, context);
                OptionalMORE1 = anie;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagCOUNT {
            
            public byte PSI_COUNT_HR {get; internal set;}
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                PSI_COUNT_HR = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            }
            public TagCOUNT() {}

        } // End of TagCOUNT
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagMORE1 {
            
            public TagR99 OptionalR99 {get; internal set;}
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
                    TagR99 anie = new TagR99();
                    anie.Decode(frame, cursor, context);
                    OptionalR99 = anie;
                }
            }
            public TagMORE1() {}

            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class TagR99 {
                
                public byte MSCR {get; internal set;}
                
                public byte SGSNR {get; internal set;}
                
                public byte bandIndicator {get; internal set;}
                
                public TagMORE2 OptionalMORE2 {get; internal set;}
                
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                    MSCR = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    SGSNR = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    bandIndicator = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    if ((cursor.BitsLeft > 0)) {
                        TagMORE2 anie = new TagMORE2();
                        anie.Decode(frame, cursor, context);
                        OptionalMORE2 = anie;
                    }
                }
                public TagR99() {}

                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagMORE2 {
                    
                    public TagR6 OptionalR6 {get; internal set;}
                    
                    public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                        if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
                            TagR6 anie = new TagR6();
                            anie.Decode(frame, cursor, context);
                            OptionalR6 = anie;
                        }
                    }
                    public TagMORE2() {}

                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    [Serializable]
                    public class TagR6 {
                        
                        public TagTXPWR OptionalTXPWR {get; internal set;}
                        
                        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                            if ((NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
                                TagTXPWR anie = new TagTXPWR();
                                anie.Decode(frame, cursor, context);
                                OptionalTXPWR = anie;
                            }
                        }
                        public TagR6() {}

                        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                        [Serializable]
                        public class TagTXPWR {
                            
                            public byte LB_MS_TXPWR_MAX_CCH {get; internal set;}
                            
                            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
                                LB_MS_TXPWR_MAX_CCH = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                            }
                            public TagTXPWR() {}

                        } // End of TagTXPWR
                    }
                }
            }
        }
    }
}
