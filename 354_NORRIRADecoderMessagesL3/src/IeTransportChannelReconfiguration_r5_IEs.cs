using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeTransportChannelReconfiguration_r5_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo { get; internal set; }
        public IeCipheringModeInfo OptionalcipheringModeInfo { get; internal set; }
        public IeActivationTime OptionalactivationTime { get; internal set; }
        public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }
        public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }
        public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }
        public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }
        public RRC_StateIndicator rrc_StateIndicator { get; internal set; }
        public IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff { get; internal set; }
        public IeCN_InformationInfo Optionalcn_InformationInfo { get; internal set; }
        public IeURA_Identity Optionalura_Identity { get; internal set; }
        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }
        public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }
        public IeUL_AddReconfTransChInfoList Optionalul_AddReconfTransChInfoList { get; internal set; }
        public Tagdummy Optionaldummy { get; internal set; }
        public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }
        public IeDL_AddReconfTransChInfoList_r5 Optionaldl_AddReconfTransChInfoList { get; internal set; }
        public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
        public IeUL_ChannelRequirement_r5 Optionalul_ChannelRequirement { get; internal set; }
        public byte _choice_4 { get; internal set; }
        public Tagfdd_1 Optionalfdd_1 { get; internal set; }
        public Tagtdd_1 Optionaltdd_1 { get; internal set; }
        public IeDL_HSPDSCH_Information Optionaldl_HSPDSCH_Information { get; internal set; }
        public IeDL_CommonInformation_r5 Optionaldl_CommonInformation { get; internal set; }
        public IeDL_InformationPerRL_List_r5 Optionaldl_InformationPerRL_List { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var Bitmapln_75 = new IeAsn1OptionalBitmap();
            Bitmapln_75.Decode(frame, cursor, context, 22);
            this.BitmapOfOptionalFlags = Bitmapln_75;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {            
            var OptionalintegrityProtectionModeInfoln_76 = new IeIntegrityProtectionModeInfo();
            OptionalintegrityProtectionModeInfoln_76.Decode(frame, cursor, context);
            this.OptionalintegrityProtectionModeInfo = OptionalintegrityProtectionModeInfoln_76;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {            
            var OptionalcipheringModeInfoln_77 = new IeCipheringModeInfo();
            OptionalcipheringModeInfoln_77.Decode(frame, cursor, context);
            this.OptionalcipheringModeInfo = OptionalcipheringModeInfoln_77;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {            
            var OptionalactivationTimeln_78 = new IeActivationTime();
            OptionalactivationTimeln_78.Decode(frame, cursor, context);
            this.OptionalactivationTime = OptionalactivationTimeln_78;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {            
            var Optionalnew_U_RNTIln_79 = new IeU_RNTI();
            Optionalnew_U_RNTIln_79.Decode(frame, cursor, context);
            this.Optionalnew_U_RNTI = Optionalnew_U_RNTIln_79;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4)) {            
            var Optionalnew_C_RNTIln_92 = new IeC_RNTI();
            Optionalnew_C_RNTIln_92.Decode(frame, cursor, context);
            this.Optionalnew_C_RNTI = Optionalnew_C_RNTIln_92;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5)) {            
            var Optionalnew_DSCH_RNTIln_102 = new IeDSCH_RNTI();
            Optionalnew_DSCH_RNTIln_102.Decode(frame, cursor, context);
            this.Optionalnew_DSCH_RNTI = Optionalnew_DSCH_RNTIln_102;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6)) {            
            var Optionalnew_H_RNTIln_105 = new IeH_RNTI();
            Optionalnew_H_RNTIln_105.Decode(frame, cursor, context);
            this.Optionalnew_H_RNTI = Optionalnew_H_RNTIln_105;
            }
            var rrc_StateIndicatorln_107 = (RRC_StateIndicator)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            this.rrc_StateIndicator = rrc_StateIndicatorln_107;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7)) {            
            var Optionalutran_DRX_CycleLengthCoeffln_108 = new IeUTRAN_DRX_CycleLengthCoefficient();
            Optionalutran_DRX_CycleLengthCoeffln_108.Decode(frame, cursor, context);
            this.Optionalutran_DRX_CycleLengthCoeff = Optionalutran_DRX_CycleLengthCoeffln_108;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8)) {            
            var Optionalcn_InformationInfoln_109 = new IeCN_InformationInfo();
            Optionalcn_InformationInfoln_109.Decode(frame, cursor, context);
            this.Optionalcn_InformationInfo = Optionalcn_InformationInfoln_109;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9)) {            
            var Optionalura_Identityln_110 = new IeURA_Identity();
            Optionalura_Identityln_110.Decode(frame, cursor, context);
            this.Optionalura_Identity = Optionalura_Identityln_110;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10)) {            
            var Optionaldl_CounterSynchronisationInfoln_111 = new IeDL_CounterSynchronisationInfo_r5();
            Optionaldl_CounterSynchronisationInfoln_111.Decode(frame, cursor, context);
            this.Optionaldl_CounterSynchronisationInfo = Optionaldl_CounterSynchronisationInfoln_111;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11)) {            
            var Optionalul_CommonTransChInfoln_112 = new IeUL_CommonTransChInfo_r4();
            Optionalul_CommonTransChInfoln_112.Decode(frame, cursor, context);
            this.Optionalul_CommonTransChInfo = Optionalul_CommonTransChInfoln_112;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12)) {            
            var Optionalul_AddReconfTransChInfoListln_113 = new IeUL_AddReconfTransChInfoList();
            Optionalul_AddReconfTransChInfoListln_113.Decode(frame, cursor, context);
            this.Optionalul_AddReconfTransChInfoList = Optionalul_AddReconfTransChInfoListln_113;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13)) {            
            var Optionaldummyln_114 = new Tagdummy();
            Optionaldummyln_114.Decode(frame, cursor, context);
            this.Optionaldummy = Optionaldummyln_114;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14)) {            
            var Optionaldl_CommonTransChInfoln_126 = new IeDL_CommonTransChInfo_r4();
            Optionaldl_CommonTransChInfoln_126.Decode(frame, cursor, context);
            this.Optionaldl_CommonTransChInfo = Optionaldl_CommonTransChInfoln_126;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15)) {            
            var Optionaldl_AddReconfTransChInfoListln_127 = new IeDL_AddReconfTransChInfoList_r5();
            Optionaldl_AddReconfTransChInfoListln_127.Decode(frame, cursor, context);
            this.Optionaldl_AddReconfTransChInfoList = Optionaldl_AddReconfTransChInfoListln_127;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16)) {            
            var OptionalfrequencyInfoln_133 = new IeFrequencyInfo();
            OptionalfrequencyInfoln_133.Decode(frame, cursor, context);
            this.OptionalfrequencyInfo = OptionalfrequencyInfoln_133;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17)) {            
            var OptionalmaxAllowedUL_TX_Powerln_134 = new IeMaxAllowedUL_TX_Power();
            OptionalmaxAllowedUL_TX_Powerln_134.Decode(frame, cursor, context);
            this.OptionalmaxAllowedUL_TX_Power = OptionalmaxAllowedUL_TX_Powerln_134;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18)) {            
            var Optionalul_ChannelRequirementln_135 = new IeUL_ChannelRequirement_r5();
            Optionalul_ChannelRequirementln_135.Decode(frame, cursor, context);
            this.Optionalul_ChannelRequirement = Optionalul_ChannelRequirementln_135;
            }
            var _choice_4ln_136 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this._choice_4 = _choice_4ln_136;
            switch (this._choice_4) {
            case 0:            
            var Optionalfdd_1ln_137 = new Tagfdd_1();
            Optionalfdd_1ln_137.Decode(frame, cursor, context);
            this.Optionalfdd_1 = Optionalfdd_1ln_137;
            break;
            case 1:            
            var Optionaltdd_1ln_139 = new Tagtdd_1();
            Optionaltdd_1ln_139.Decode(frame, cursor, context);
            this.Optionaltdd_1 = Optionaltdd_1ln_139;
            break;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19)) {            
            var Optionaldl_HSPDSCH_Informationln_141 = new IeDL_HSPDSCH_Information();
            Optionaldl_HSPDSCH_Informationln_141.Decode(frame, cursor, context);
            this.Optionaldl_HSPDSCH_Information = Optionaldl_HSPDSCH_Informationln_141;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20)) {            
            var Optionaldl_CommonInformationln_143 = new IeDL_CommonInformation_r5();
            Optionaldl_CommonInformationln_143.Decode(frame, cursor, context);
            this.Optionaldl_CommonInformation = Optionaldl_CommonInformationln_143;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21)) {            
            var Optionaldl_InformationPerRL_Listln_144 = new IeDL_InformationPerRL_List_r5();
            Optionaldl_InformationPerRL_Listln_144.Decode(frame, cursor, context);
            this.Optionaldl_InformationPerRL_List = Optionaldl_InformationPerRL_Listln_144;
            }
        }
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagdummy
        {        
            public byte _choice_2 { get; internal set; }
            public Tagfdd Optionalfdd { get; internal set; }
            public Tagtdd Optionaltdd { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var _choice_2ln_480 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this._choice_2 = _choice_2ln_480;
                switch (this._choice_2) {
                case 0:            
                var Optionalfddln_481 = new Tagfdd();
                Optionalfddln_481.Decode(frame, cursor, context);
                this.Optionalfdd = Optionalfddln_481;
                break;
                case 1:            
                var Optionaltddln_486 = new Tagtdd();
                Optionaltddln_486.Decode(frame, cursor, context);
                this.Optionaltdd = Optionaltddln_486;
                break;
                }
            }
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class Tagfdd
            {            
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }
                public IeCPCH_SetID Optionaldummy1 { get; internal set; }
                public IeDRAC_StaticInformationList Optionaldummy2 { get; internal set; }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var Bitmaplocal16_482 = new IeAsn1OptionalBitmap();
                    Bitmaplocal16_482.Decode(frame, cursor, context, 2);
                    this.BitmapOfOptionalFlagsfdd = Bitmaplocal16_482;
                    if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0)) {                
                    var Optionaldummy1local17_483 = new IeCPCH_SetID();
                    Optionaldummy1local17_483.Decode(frame, cursor, context);
                    this.Optionaldummy1 = Optionaldummy1local17_483;
                    }
                    if (this.BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1)) {                
                    var Optionaldummy2local17_484 = new IeDRAC_StaticInformationList();
                    Optionaldummy2local17_484.Decode(frame, cursor, context);
                    this.Optionaldummy2 = Optionaldummy2local17_484;
                    }
                }
            }
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
            public class Tagtdd
            {            
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                }
            }
        }
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagfdd_1
        {        
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_1 { get; internal set; }
            public IeDL_PDSCH_Information Optionaldummy { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var Bitmaplocal18_138 = new IeAsn1OptionalBitmap();
                Bitmaplocal18_138.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsfdd_1 = Bitmaplocal18_138;
                if (this.BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled(0)) {                
                var Optionaldummylocal19_140 = new IeDL_PDSCH_Information();
                Optionaldummylocal19_140.Decode(frame, cursor, context);
                this.Optionaldummy = Optionaldummylocal19_140;
                }
            }
        }
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class Tagtdd_1
        {        
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
