namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_PhyChInformation_IMB384
    {
        public IeMBMS_CommonPhyChIdentity mbms_CommonPhyChIdentity { get; internal set; }
        
        public IeSecondaryCCPCHFrameType2Info secondaryCCPCHInfo_MBMS { get; internal set; }
        
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var mbms_CommonPhyChIdentity = new IeMBMS_CommonPhyChIdentity();
            mbms_CommonPhyChIdentity.Decode(frame, cursor, context);
            this.mbms_CommonPhyChIdentity = mbms_CommonPhyChIdentity;
            var secondaryCCPCHInfo_MBMS = new IeSecondaryCCPCHFrameType2Info();
            secondaryCCPCHInfo_MBMS.Decode(frame, cursor, context);
            this.secondaryCCPCHInfo_MBMS = secondaryCCPCHInfo_MBMS;
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterRATHandoverInfoBand_va40ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeUE_RadioAccessCapabBand_va40ext Optionalue_RadioAccessCapabBand { get; internal set; }
        
        public IeRF_CapabBandListFDDComp_ext2 Optionalrf_CapabilityFDDComp { get; internal set; }
        
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionalue_RadioAccessCapabBand = new IeUE_RadioAccessCapabBand_va40ext();
                Optionalue_RadioAccessCapabBand.Decode(frame, cursor, context);
                this.Optionalue_RadioAccessCapabBand = Optionalue_RadioAccessCapabBand;
            }
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var Optionalrf_CapabilityFDDComp = new IeRF_CapabBandListFDDComp_ext2();
                Optionalrf_CapabilityFDDComp.Decode(frame, cursor, context);
                this.Optionalrf_CapabilityFDDComp = Optionalrf_CapabilityFDDComp;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_GPS_AcquisitionAssistance_v770ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeUE_Positioning_GPS_ReferenceTimeUncertainty Optionalue_Positioning_GPS_ReferenceTimeUncertainty { get; internal set; }
        
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionalue_Positioning_GPS_ReferenceTimeUncertainty = new IeUE_Positioning_GPS_ReferenceTimeUncertainty();
                Optionalue_Positioning_GPS_ReferenceTimeUncertainty.Decode(frame, cursor, context);
                this.Optionalue_Positioning_GPS_ReferenceTimeUncertainty = Optionalue_Positioning_GPS_ReferenceTimeUncertainty;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_RadioAccessCapability_va60ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeUE_RadioAccessCapabBandFDDList4_va60ext Optionalue_RadioAccessCapabBandFDDList4 { get; internal set; }
        
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionalue_RadioAccessCapabBandFDDList4 = new IeUE_RadioAccessCapabBandFDDList4_va60ext();
                Optionalue_RadioAccessCapabBandFDDList4.Decode(frame, cursor, context);
                this.Optionalue_RadioAccessCapabBandFDDList4 = Optionalue_RadioAccessCapabBandFDDList4;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMonitoredCellRACH_ResultFDD_r11
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeSFN_SFN_ObsTimeDifference Optionalsfn_SFN_ObsTimeDifference { get; internal set; }
        
        public IePrimaryCPICH_Info primaryCPICH_Info { get; internal set; }
        
        public Byte _choice_2 { get; internal set; }
        
        public IeCPICH_Ec_N0 Optionalcpich_Ec_N0 { get; internal set; }
        
        public IeCPICH_RSCP Optionalcpich_RSCP { get; internal set; }
        
        public IePathloss Optionalpathloss { get; internal set; }
        
        public Tagspare Optionalspare { get; internal set; }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagspare
        {
            public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionalsfn_SFN_ObsTimeDifference = new IeSFN_SFN_ObsTimeDifference();
                Optionalsfn_SFN_ObsTimeDifference.Decode(frame, cursor, context);
                this.Optionalsfn_SFN_ObsTimeDifference = Optionalsfn_SFN_ObsTimeDifference;
            }
            
            var primaryCPICH_Info = new IePrimaryCPICH_Info();
            primaryCPICH_Info.Decode(frame, cursor, context);
            this.primaryCPICH_Info = primaryCPICH_Info;
            
            _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            switch (_choice_2)
            {
                case 0:
                    var Optionalcpich_Ec_N0 = new IeCPICH_Ec_N0();
                    Optionalcpich_Ec_N0.Decode(frame, cursor, context);
                    this.Optionalcpich_Ec_N0 = Optionalcpich_Ec_N0;
                    break;
                
                case 1:
                    var Optionalcpich_RSCP = new IeCPICH_RSCP();
                    Optionalcpich_RSCP.Decode(frame, cursor, context);
                    this.Optionalcpich_RSCP = Optionalcpich_RSCP;
                    break;
                
                case 2:
                    var Optionalpathloss = new IePathloss();
                    Optionalpathloss.Decode(frame, cursor, context);
                    this.Optionalpathloss = Optionalpathloss;
                    break;
                
                case 3:
                    var Optionalspare = new Tagspare();
                    Optionalspare.Decode(frame, cursor, context);
                    this.Optionalspare = Optionalspare;
                    break;
                
                default:
                    break;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMultiplePLMN_List_r6
    {
        public Byte mibPLMN_Identity { get; internal set; }
        
        public Byte _sequence_1_size { get; internal set; }
        ReadOnlyCollection<IePLMN_IdentityWithOptionalGALSAREN_r6> m__sequence_1;
        public ReadOnlyCollection<IePLMN_IdentityWithOptionalGALSAREN_r6> _sequence_1
        
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IePLMN_IdentityWithOptionalGALSAREN_r6>(new List<IePLMN_IdentityWithOptionalGALSAREN_r6>());
                }
                return m__sequence_1;
            }
            
            internal set
            {
                m__sequence_1 = value;
            }
        }
        
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            mibPLMN_Identity = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            _sequence_1_size = (Byte)((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            
            { var ln = new List<IePLMN_IdentityWithOptionalGALSAREN_r6>(_sequence_1_size > 5 ? 5 :_sequence_1_size);
                for (int n = 0; n < 5 && n < _sequence_1_size; n++)
                {
                    var _sequence_1 = new IePLMN_IdentityWithOptionalGALSAREN_r6();
                    _sequence_1.Decode(frame, cursor, context);
                    ln.Add(_sequence_1);
                }
                this._sequence_1 = new ReadOnlyCollection<IePLMN_IdentityWithOptionalGALSAREN_r6>(ln);
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLoggedANRReportInfo_vb50ext
    {
        public IeLoggedCellInfo_vb50ext loggedCellInfo { get; internal set; }
        
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var loggedCellInfo = new IeLoggedCellInfo_vb50ext();
            loggedCellInfo.Decode(frame, cursor, context);
            this.loggedCellInfo = loggedCellInfo;
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRAB_InformationReconfig
    {
        public IeRAB_Identity rab_Identity { get; internal set; }
        
        public CN_DomainIdentity cn_DomainIdentity { get; internal set; }
        
        public IeNAS_Synchronisation_Indicator nas_Synchronisation_Indicator { get; internal set; }
        
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var rab_Identity = new IeRAB_Identity();
            rab_Identity.Decode(frame, cursor, context);
            this.rab_Identity = rab_Identity;
            var cn_DomainIdentity = (CN_DomainIdentity)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.cn_DomainIdentity = cn_DomainIdentity;
            var nas_Synchronisation_Indicator = new IeNAS_Synchronisation_Indicator();
            nas_Synchronisation_Indicator.Decode(frame, cursor, context);
            this.nas_Synchronisation_Indicator = nas_Synchronisation_Indicator;
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePRACH_SystemInformationList
    {
        public Byte _sequence_1_size { get; internal set; }
        ReadOnlyCollection<IePRACH_SystemInformation> m__sequence_1;
        public ReadOnlyCollection<IePRACH_SystemInformation> _sequence_1
        
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IePRACH_SystemInformation>(new List<IePRACH_SystemInformation>());
                }
                return m__sequence_1;
            }
            
            internal set
            {
                m__sequence_1 = value;
            }
        }
        
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (Byte)((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            
            { var ln = new List<IePRACH_SystemInformation>(_sequence_1_size > 16 ? 16 :_sequence_1_size);
                for (int n = 0; n < 16 && n < _sequence_1_size; n++)
                {
                    var _sequence_1 = new IePRACH_SystemInformation();
                    _sequence_1.Decode(frame, cursor, context);
                    ln.Add(_sequence_1);
                }
                this._sequence_1 = new ReadOnlyCollection<IePRACH_SystemInformation>(ln);
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellIDListItem
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeCellIdentity cell_Identity { get; internal set; }
        
        public IePLMN_Identity Optionalplmn_Identity { get; internal set; }
        
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            var cell_Identity = new IeCellIdentity();
            cell_Identity.Decode(frame, cursor, context);
            this.cell_Identity = cell_Identity;
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionalplmn_Identity = new IePLMN_Identity();
                Optionalplmn_Identity.Decode(frame, cursor, context);
                this.Optionalplmn_Identity = Optionalplmn_Identity;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_SecurityInformation2
    {
        public IeSTART_Value start_PS { get; internal set; }
        
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var start_PS = new IeSTART_Value();
            start_PS.Decode(frame, cursor, context);
            this.start_PS = start_PS;
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasurementCapability_r4_ext
    {
        public IeCompressedModeMeasCapability_LCR_r4 downlinkCompressedMode_LCR { get; internal set; }
        
        public IeCompressedModeMeasCapability_LCR_r4 uplinkCompressedMode_LCR { get; internal set; }
        
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var downlinkCompressedMode_LCR = new IeCompressedModeMeasCapability_LCR_r4();
            downlinkCompressedMode_LCR.Decode(frame, cursor, context);
            this.downlinkCompressedMode_LCR = downlinkCompressedMode_LCR;
            var uplinkCompressedMode_LCR = new IeCompressedModeMeasCapability_LCR_r4();
            uplinkCompressedMode_LCR.Decode(frame, cursor, context);
            this.uplinkCompressedMode_LCR = uplinkCompressedMode_LCR;
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_CommonInformation
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeDL_DPCH_InfoCommon Optionaldl_DPCH_InfoCommon { get; internal set; }
        
        public Byte _choice_2 { get; internal set; }
        
        public Tagfdd Optionalfdd { get; internal set; }
        
        public Tagtdd Optionaltdd { get; internal set; }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
            
            public IeDefaultDPCH_OffsetValueFDD OptionaldefaultDPCH_OffsetValue { get; internal set; }
            
            public IeDPCH_CompressedModeInfo Optionaldpch_CompressedModeInfo { get; internal set; }
            
            public TX_DiversityMode? Optionaltx_DiversityMode { get; internal set; }
            
            public IeSSDT_Information Optionaldummy { get; internal set; }
            
            public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 4);
                this.BitmapOfOptionalFlagsfdd = BitmapOfOptionalFlagsfdd;
                
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
                {
                    var OptionaldefaultDPCH_OffsetValue = new IeDefaultDPCH_OffsetValueFDD();
                    OptionaldefaultDPCH_OffsetValue.Decode(frame, cursor, context);
                    this.OptionaldefaultDPCH_OffsetValue = OptionaldefaultDPCH_OffsetValue;
                }
                
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
                {
                    var Optionaldpch_CompressedModeInfo = new IeDPCH_CompressedModeInfo();
                    Optionaldpch_CompressedModeInfo.Decode(frame, cursor, context);
                    this.Optionaldpch_CompressedModeInfo = Optionaldpch_CompressedModeInfo;
                }
                
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(2))
                {
                    var Optionaltx_DiversityMode = (TX_DiversityMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    this.Optionaltx_DiversityMode = Optionaltx_DiversityMode;
                }
                
                if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(3))
                {
                    var Optionaldummy = new IeSSDT_Information();
                    Optionaldummy.Decode(frame, cursor, context);
                    this.Optionaldummy = Optionaldummy;
                }
            }
        }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }
            
            public IeDefaultDPCH_OffsetValueTDD OptionaldefaultDPCH_OffsetValue { get; internal set; }
            
            public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var BitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagstdd = BitmapOfOptionalFlagstdd;
                
                if (this.BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                    var OptionaldefaultDPCH_OffsetValue = new IeDefaultDPCH_OffsetValueTDD();
                    OptionaldefaultDPCH_OffsetValue.Decode(frame, cursor, context);
                    this.OptionaldefaultDPCH_OffsetValue = OptionaldefaultDPCH_OffsetValue;
                }
            }
        }
        
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionaldl_DPCH_InfoCommon = new IeDL_DPCH_InfoCommon();
                Optionaldl_DPCH_InfoCommon.Decode(frame, cursor, context);
                this.Optionaldl_DPCH_InfoCommon = Optionaldl_DPCH_InfoCommon;
            }
            
            _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:
                    var Optionalfdd = new Tagfdd();
                    Optionalfdd.Decode(frame, cursor, context);
                    this.Optionalfdd = Optionalfdd;
                    break;
                
                case 1:
                    var Optionaltdd = new Tagtdd();
                    Optionaltdd.Decode(frame, cursor, context);
                    this.Optionaltdd = Optionaltdd;
                    break;
                
                default:
                    break;
            }
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_MeasurementEventResults_v860ext
    {
        public Byte _choice_2 { get; internal set; }
        
        public IeUE_Positioning_GANSS_MeasuredResults_v860ext Optionalevent7d { get; internal set; }
        
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = 0;
            switch (_choice_2)
            {
                case 0:
                    var Optionalevent7d = new IeUE_Positioning_GANSS_MeasuredResults_v860ext();
                    Optionalevent7d.Decode(frame, cursor, context);
                    this.Optionalevent7d = Optionalevent7d;
                    break;
                
                default:
                    break;
            }
        }
    }
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSRB_InformationSetup_r11
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeRB_Identity Optionalrb_Identity { get; internal set; }
        
        public IeRLC_InfoChoice_r11 rlc_InfoChoice { get; internal set; }
        
        public IeRB_MappingInfo_r8 rb_MappingInfo { get; internal set; }
        
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var Optionalrb_Identity = new IeRB_Identity();
                Optionalrb_Identity.Decode(frame, cursor, context);
                this.Optionalrb_Identity = Optionalrb_Identity;
            }
            var rlc_InfoChoice = new IeRLC_InfoChoice_r11();
            rlc_InfoChoice.Decode(frame, cursor, context);
            this.rlc_InfoChoice = rlc_InfoChoice;
            var rb_MappingInfo = new IeRB_MappingInfo_r8();
            rb_MappingInfo.Decode(frame, cursor, context);
            this.rb_MappingInfo = rb_MappingInfo;
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDeferredMeasurementControlReadingSupport
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public TagmodeSpecificInfo OptionalmodeSpecificInfo { get; internal set; }
        
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagmodeSpecificInfo
        {
            public Byte _choice_2 { get; internal set; }
            
            public IntraFreqMeasQuantity_FDD_sib3? OptionalfddintraFreqMeasQuantity_FDD { get; internal set; }
            
            public IeIntraFreqMeasQuantity_TDD_sib3List OptionaltddintraFreqMeasQuantity_TDDList { get; internal set; }
            
            public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_2)
                {
                    case 0:
                        var OptionalfddintraFreqMeasQuantity_FDD = (IntraFreqMeasQuantity_FDD_sib3)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                        this.OptionalfddintraFreqMeasQuantity_FDD = OptionalfddintraFreqMeasQuantity_FDD;
                        break;
                    
                    case 1:
                        var OptionaltddintraFreqMeasQuantity_TDDList = new IeIntraFreqMeasQuantity_TDD_sib3List();
                        OptionaltddintraFreqMeasQuantity_TDDList.Decode(frame, cursor, context);
                        this.OptionaltddintraFreqMeasQuantity_TDDList = OptionaltddintraFreqMeasQuantity_TDDList;
                        break;
                    
                    default:
                        break;
                }
            }
        }
        
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var OptionalmodeSpecificInfo = new TagmodeSpecificInfo();
                OptionalmodeSpecificInfo.Decode(frame, cursor, context);
                this.OptionalmodeSpecificInfo = OptionalmodeSpecificInfo;
            }
        }
    }
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMS_TrCHInformation_CurrList
    {
        public Byte _sequence_1_size { get; internal set; }
        ReadOnlyCollection<IeMBMS_TrCHInformation_Curr> m__sequence_1;
        public ReadOnlyCollection<IeMBMS_TrCHInformation_Curr> _sequence_1
        
        {
            get
            {
                if (m__sequence_1 == null)
                {
                    m__sequence_1 = new ReadOnlyCollection<IeMBMS_TrCHInformation_Curr>(new List<IeMBMS_TrCHInformation_Curr>());
                }
                return m__sequence_1;
            }
            
            internal set
            {
                m__sequence_1 = value;
            }
        }
        
        public  void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _sequence_1_size = (Byte)((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            
            { var ln = new List<IeMBMS_TrCHInformation_Curr>(_sequence_1_size > 8 ? 8 :_sequence_1_size);
                for (int n = 0; n < 8 && n < _sequence_1_size; n++)
                {
                    var _sequence_1 = new IeMBMS_TrCHInformation_Curr();
                    _sequence_1.Decode(frame, cursor, context);
                    ln.Add(_sequence_1);
                }
                this._sequence_1 = new ReadOnlyCollection<IeMBMS_TrCHInformation_Curr>(ln);
            }
        }
    }
}
