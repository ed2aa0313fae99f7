namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;


    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSF512_AndPilot {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class _Choice_2 { public const byte sfd4 = 0, sfd8 = 1, sfd16 = 2, sfd32 = 3, sfd64 = 4, sfd128 = 5, sfd256 = 6, sfd512 = 7; }
        
        public byte _choice_2 {
            get;
            internal set;
        }
        
        public Tagsfd4 Optionalsfd4 {
            get;
            internal set;
        }
        
        public Tagsfd8 Optionalsfd8 {
            get;
            internal set;
        }
        
        public Tagsfd16 Optionalsfd16 {
            get;
            internal set;
        }
        
        public Tagsfd32 Optionalsfd32 {
            get;
            internal set;
        }
        
        public Tagsfd64 Optionalsfd64 {
            get;
            internal set;
        }
        
        public PilotBits128? Optionalsfd128 {
            get;
            internal set;
        }
        
        public PilotBits256? Optionalsfd256 {
            get;
            internal set;
        }
        
        public Tagsfd512 Optionalsfd512 {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
            switch (this._choice_2) {
                case 0:
                    Tagsfd4 t1 = new Tagsfd4();
                    t1.Decode(frame, cursor, context);
                    this.Optionalsfd4 = t1;
                    break;
                case 1:
                    Tagsfd8 t2 = new Tagsfd8();
                    t2.Decode(frame, cursor, context);
                    this.Optionalsfd8 = t2;
                    break;
                case 2:
                    Tagsfd16 t3 = new Tagsfd16();
                    t3.Decode(frame, cursor, context);
                    this.Optionalsfd16 = t3;
                    break;
                case 3:
                    Tagsfd32 t4 = new Tagsfd32();
                    t4.Decode(frame, cursor, context);
                    this.Optionalsfd32 = t4;
                    break;
                case 4:
                    Tagsfd64 t5 = new Tagsfd64();
                    t5.Decode(frame, cursor, context);
                    this.Optionalsfd64 = t5;
                    break;
                case 5:
                    int v1 = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    this.Optionalsfd128 = ((PilotBits128)(v1));
                    break;
                case 6:
                    int v2 = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2)));
                    this.Optionalsfd256 = ((PilotBits256)(v2));
                    break;
                case 7:
                    Tagsfd512 t6 = new Tagsfd512();
                    t6.Decode(frame, cursor, context);
                    this.Optionalsfd512 = t6;
                    break;
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagsfd4 {
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagsfd8 {
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagsfd16 {
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagsfd32 {
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagsfd64 {
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagsfd512 {
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            }
        }
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeE_DPDCH_PL_NonMax {
        
        public byte E_DPDCH_PL_NonMax {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.E_DPDCH_PL_NonMax = ((byte)(((byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 11)))));
        }
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAccessClassBarredList {
        
        private ReadOnlyCollection<AccessClassBarred> m__sequence_1;
        
        public ReadOnlyCollection<AccessClassBarred> _sequence_1 {
            get {
                if ((this.m__sequence_1 == null)) {
                    this.m__sequence_1 = new ReadOnlyCollection<AccessClassBarred>(new List<AccessClassBarred>());
                }
                return this.m__sequence_1;
            }
            internal set {
                this.m__sequence_1 = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            List<AccessClassBarred> list1 = new List<AccessClassBarred>(16);
            for (int i1 = 0; (i1 < 16); i1++) {
                int v1 = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                list1.Add(((AccessClassBarred)(v1)));
            }
            this._sequence_1 = new ReadOnlyCollection<AccessClassBarred>(list1);
        }
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeCellInfoSI_HCS_ECN0 {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class _Choice_2 { public const byte fdd = 0, tdd = 1; }
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }
        
        public IeCellIndividualOffset OptionalcellIndividualOffset {
            get;
            internal set;
        }
        
        public IeReferenceTimeDifferenceToCell OptionalreferenceTimeDifferenceToCell {
            get;
            internal set;
        }
        
        public byte _choice_2 {
            get;
            internal set;
        }
        
        public Tagfdd Optionalfdd {
            get;
            internal set;
        }
        
        public Tagtdd Optionaltdd {
            get;
            internal set;
        }
        
        public IeCellSelectReselectInfoSIB_11_12_HCS_ECN0 OptionalcellSelectionReselectionInfo {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap t1 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            t1.Decode(frame, cursor, context, 3);
            this.BitmapOfOptionalFlags = t1;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeCellIndividualOffset t2 = new IeCellIndividualOffset();
                t2.Decode(frame, cursor, context);
                this.OptionalcellIndividualOffset = t2;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeReferenceTimeDifferenceToCell t3 = new IeReferenceTimeDifferenceToCell();
                t3.Decode(frame, cursor, context);
                this.OptionalreferenceTimeDifferenceToCell = t3;
            }
            this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch (this._choice_2) {
                case 0:
                    Tagfdd t4 = new Tagfdd();
                    t4.Decode(frame, cursor, context);
                    this.Optionalfdd = t4;
                    break;
                case 1:
                    Tagtdd t5 = new Tagtdd();
                    t5.Decode(frame, cursor, context);
                    this.Optionaltdd = t5;
                    break;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeCellSelectReselectInfoSIB_11_12_HCS_ECN0 t6 = new IeCellSelectReselectInfoSIB_11_12_HCS_ECN0();
                t6.Decode(frame, cursor, context);
                this.OptionalcellSelectionReselectionInfo = t6;
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd {
            
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd {
                get;
                internal set;
            }
            
            public IePrimaryCPICH_Info OptionalprimaryCPICH_Info {
                get;
                internal set;
            }
            
            public IePrimaryCPICH_TX_Power OptionalprimaryCPICH_TX_Power {
                get;
                internal set;
            }
            
            public byte readSFN_Indicator {
                get;
                internal set;
            }
            
            public byte tx_DiversityIndicator {
                get;
                internal set;
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap t1 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                t1.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagsfdd = t1;
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0)) {
                    IePrimaryCPICH_Info t2 = new IePrimaryCPICH_Info();
                    t2.Decode(frame, cursor, context);
                    this.OptionalprimaryCPICH_Info = t2;
                }
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1)) {
                    IePrimaryCPICH_TX_Power t3 = new IePrimaryCPICH_TX_Power();
                    t3.Decode(frame, cursor, context);
                    this.OptionalprimaryCPICH_TX_Power = t3;
                }
                this.readSFN_Indicator = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                this.tx_DiversityIndicator = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd {
            
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd {
                get;
                internal set;
            }
            
            public IePrimaryCCPCH_Info primaryCCPCH_Info {
                get;
                internal set;
            }
            
            public IePrimaryCCPCH_TX_Power OptionalprimaryCCPCH_TX_Power {
                get;
                internal set;
            }
            
            public IeTimeslotInfoList OptionaltimeslotInfoList {
                get;
                internal set;
            }
            
            public byte readSFN_Indicator {
                get;
                internal set;
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap t1 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                t1.Decode(frame, cursor, context, 2);
                this.BitmapOfOptionalFlagstdd = t1;
                IePrimaryCCPCH_Info t2 = new IePrimaryCCPCH_Info();
                t2.Decode(frame, cursor, context);
                this.primaryCCPCH_Info = t2;
                if (this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0)) {
                    IePrimaryCCPCH_TX_Power t3 = new IePrimaryCCPCH_TX_Power();
                    t3.Decode(frame, cursor, context);
                    this.OptionalprimaryCCPCH_TX_Power = t3;
                }
                if (this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1)) {
                    IeTimeslotInfoList t4 = new IeTimeslotInfoList();
                    t4.Decode(frame, cursor, context);
                    this.OptionaltimeslotInfoList = t4;
                }
                this.readSFN_Indicator = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            }
        }
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeE_DCH_AddReconf_MAC_d_Flow_r7 {
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }
        
        public IeE_DCH_MAC_d_FlowIdentity mac_d_FlowIdentity {
            get;
            internal set;
        }
        
        public IeE_DCH_MAC_d_FlowPowerOffset Optionalmac_d_FlowPowerOffset {
            get;
            internal set;
        }
        
        public IeE_DCH_MAC_d_FlowMaxRetrans Optionalmac_d_FlowMaxRetrans {
            get;
            internal set;
        }
        
        public E_DCH_MAC_d_FlowRetransTimer? Optionalmac_d_FlowRetransTimer {
            get;
            internal set;
        }
        
        public IeE_DCH_MAC_d_FlowMultiplexingList Optionalmac_d_FlowMultiplexingList {
            get;
            internal set;
        }
        
        public TagtransmissionGrantType OptionaltransmissionGrantType {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap t1 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            t1.Decode(frame, cursor, context, 5);
            this.BitmapOfOptionalFlags = t1;
            IeE_DCH_MAC_d_FlowIdentity t2 = new IeE_DCH_MAC_d_FlowIdentity();
            t2.Decode(frame, cursor, context);
            this.mac_d_FlowIdentity = t2;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeE_DCH_MAC_d_FlowPowerOffset t3 = new IeE_DCH_MAC_d_FlowPowerOffset();
                t3.Decode(frame, cursor, context);
                this.Optionalmac_d_FlowPowerOffset = t3;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeE_DCH_MAC_d_FlowMaxRetrans t4 = new IeE_DCH_MAC_d_FlowMaxRetrans();
                t4.Decode(frame, cursor, context);
                this.Optionalmac_d_FlowMaxRetrans = t4;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                int v1 = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
                this.Optionalmac_d_FlowRetransTimer = ((E_DCH_MAC_d_FlowRetransTimer)(v1));
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                IeE_DCH_MAC_d_FlowMultiplexingList t5 = new IeE_DCH_MAC_d_FlowMultiplexingList();
                t5.Decode(frame, cursor, context);
                this.Optionalmac_d_FlowMultiplexingList = t5;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {
                TagtransmissionGrantType t6 = new TagtransmissionGrantType();
                t6.Decode(frame, cursor, context);
                this.OptionaltransmissionGrantType = t6;
            }
        }
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagtransmissionGrantType {
            
            public byte _choice_2 {
                get;
                internal set;
            }
            
            public Tagnon_ScheduledTransGrantInfo Optionalnon_ScheduledTransGrantInfo {
                get;
                internal set;
            }
            
            public TagscheduledTransmissionGrantInfo OptionalscheduledTransmissionGrantInfo {
                get;
                internal set;
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                switch (this._choice_2) {
                    case 0:
                        Tagnon_ScheduledTransGrantInfo t1 = new Tagnon_ScheduledTransGrantInfo();
                        t1.Decode(frame, cursor, context);
                        this.Optionalnon_ScheduledTransGrantInfo = t1;
                        break;
                    case 1:
                        TagscheduledTransmissionGrantInfo t2 = new TagscheduledTransmissionGrantInfo();
                        t2.Decode(frame, cursor, context);
                        this.OptionalscheduledTransmissionGrantInfo = t2;
                        break;
                }
            }
            
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagnon_ScheduledTransGrantInfo {
                
                public byte _choice_4 {
                    get;
                    internal set;
                }
                
                public Tagfdd Optionalfdd {
                    get;
                    internal set;
                }
                
                public Tagtdd Optionaltdd {
                    get;
                    internal set;
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    this._choice_4 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    switch (this._choice_4) {
                        case 0:
                            Tagfdd t1 = new Tagfdd();
                            t1.Decode(frame, cursor, context);
                            this.Optionalfdd = t1;
                            break;
                        case 1:
                            Tagtdd t2 = new Tagtdd();
                            t2.Decode(frame, cursor, context);
                            this.Optionaltdd = t2;
                            break;
                    }
                }
                
                [Serializable()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class Tagfdd {
                    
                    public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd {
                        get;
                        internal set;
                    }
                    
                    public ushort maxMAC_e_PDUContents {
                        get;
                        internal set;
                    }
                    
                    public Tagms2_NonSchedTransmGrantHARQAlloc Optionalms2_NonSchedTransmGrantHARQAlloc {
                        get;
                        internal set;
                    }
                    
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap t1 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                        t1.Decode(frame, cursor, context, 1);
                        this.BitmapOfOptionalFlagsfdd = t1;
                        this.maxMAC_e_PDUContents = ((ushort)(((ushort)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15) + 1)))));
                        if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0)) {
                            Tagms2_NonSchedTransmGrantHARQAlloc t2 = new Tagms2_NonSchedTransmGrantHARQAlloc();
                            t2.Decode(frame, cursor, context);
                            this.Optionalms2_NonSchedTransmGrantHARQAlloc = t2;
                        }
                    }
                    
                    [Serializable()]
                    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                    public class Tagms2_NonSchedTransmGrantHARQAlloc {
                        
                        private ReadOnlyCollection<byte> m__BitStringArray_ms2_NonSchedTransmGrantHARQAlloc;
                        
                        public ReadOnlyCollection<byte> _BitStringArray_ms2_NonSchedTransmGrantHARQAlloc {
                            get {
                                if ((this.m__BitStringArray_ms2_NonSchedTransmGrantHARQAlloc == null)) {
                                    this.m__BitStringArray_ms2_NonSchedTransmGrantHARQAlloc = new ReadOnlyCollection<byte>(new List<byte>());
                                }
                                return this.m__BitStringArray_ms2_NonSchedTransmGrantHARQAlloc;
                            }
                            internal set {
                                this.m__BitStringArray_ms2_NonSchedTransmGrantHARQAlloc = value;
                            }
                        }
                        
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                            List<byte> list1 = new List<byte>(8);
                            for (int i1 = 0; (i1 < 8); i1++) {
                                list1.Add(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
                            }
                            this._BitStringArray_ms2_NonSchedTransmGrantHARQAlloc = new ReadOnlyCollection<byte>(list1);
                        }
                    }
                }
                
                [Serializable()]
                [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class Tagtdd {
                    
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    }
                }
            }
            
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagscheduledTransmissionGrantInfo {
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                }
            }
        }
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePC_Preamble {
        
        public byte PC_Preamble {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.PC_Preamble = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)));
        }
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRLC_InfoChoice {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class _Choice_2 { public const byte rlc_Info = 0, same_as_RB = 1; }
        
        public byte _choice_2 {
            get;
            internal set;
        }
        
        public IeRLC_Info Optionalrlc_Info {
            get;
            internal set;
        }
        
        public IeRB_Identity Optionalsame_as_RB {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this._choice_2 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            switch (this._choice_2) {
                case 0:
                    IeRLC_Info t1 = new IeRLC_Info();
                    t1.Decode(frame, cursor, context);
                    this.Optionalrlc_Info = t1;
                    break;
                case 1:
                    IeRB_Identity t2 = new IeRB_Identity();
                    t2.Decode(frame, cursor, context);
                    this.Optionalsame_as_RB = t2;
                    break;
            }
        }
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeRB_InformationSetup_r8 {
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get;
            internal set;
        }
        
        public IeRB_Identity rb_Identity {
            get;
            internal set;
        }
        
        public IePDCP_Info_r4 Optionalpdcp_Info {
            get;
            internal set;
        }
        
        public IeRLC_InfoChoice_r7 rlc_InfoChoice {
            get;
            internal set;
        }
        
        public IeRB_MappingInfo_r8 rb_MappingInfo {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap t1 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            t1.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = t1;
            IeRB_Identity t2 = new IeRB_Identity();
            t2.Decode(frame, cursor, context);
            this.rb_Identity = t2;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IePDCP_Info_r4 t3 = new IePDCP_Info_r4();
                t3.Decode(frame, cursor, context);
                this.Optionalpdcp_Info = t3;
            }
            IeRLC_InfoChoice_r7 t4 = new IeRLC_InfoChoice_r7();
            t4.Decode(frame, cursor, context);
            this.rlc_InfoChoice = t4;
            IeRB_MappingInfo_r8 t5 = new IeRB_MappingInfo_r8();
            t5.Decode(frame, cursor, context);
            this.rb_MappingInfo = t5;
        }
    }
    
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_ScramblingCode {
        
        public uint UL_ScramblingCode {
            get;
            internal set;
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.UL_ScramblingCode = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
        }
    }
}
