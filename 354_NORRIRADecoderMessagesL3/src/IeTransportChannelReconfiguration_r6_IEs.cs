using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public class IeTransportChannelReconfiguration_r6_IEs
    {
       
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {get; internal set; }
        
        
        public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo 
        {get; internal set; }
        
        public IeCipheringModeInfo OptionalcipheringModeInfo 
        {get; internal set; }
        
        public IeActivationTime OptionalactivationTime 
        {get; internal set; }
        
        public DelayRestrictionFlag? OptionaldelayRestrictionFlag
        {get; internal set; }
        
        public IeU_RNTI Optionalnew_U_RNTI 
        {get; internal set; }
        
        public IeC_RNTI Optionalnew_C_RNTI 
        {get; internal set; }
        
        public IeDSCH_RNTI Optionalnew_DSCH_RNTI 
        {get; internal set; }
        
        public IeH_RNTI Optionalnew_H_RNTI 
        {get; internal set; }
        
        public IeE_RNTI OptionalnewPrimary_E_RNTI 
        {get; internal set; }
        
        public IeE_RNTI OptionalnewSecondary_E_RNTI 
        {get; internal set; }
        
        public RRC_StateIndicator rrc_StateIndicator
        {get; internal set; }
        
        public IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff 
        {get; internal set; }
        
        public IeCN_InformationInfo_r6 Optionalcn_InformationInfo 
        {get; internal set; }
        
        public IeURA_Identity Optionalura_Identity 
        {get; internal set; }
        
        public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo 
        {get; internal set; }
        
        public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo 
        {get; internal set; }
        
        public IeUL_AddReconfTransChInfoList_r6 Optionalul_AddReconfTransChInfoList 
        {get; internal set; }
        
        public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo 
        {get; internal set; }
        
        public IeDL_AddReconfTransChInfoList_r5 Optionaldl_AddReconfTransChInfoList 
        {get; internal set; }
        
        public IeFrequencyInfo OptionalfrequencyInfo 
        {get; internal set; }
        
        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power 
        {get; internal set; }
        
        public IeUL_DPCH_Info_r6 Optionalul_DPCH_Info 
        {get; internal set; }
        
        public IeUL_EDCH_Information_r6 Optionalul_EDCH_Information 
        {get; internal set; }
        
        public IeDL_HSPDSCH_Information_r6 Optionaldl_HSPDSCH_Information 
        {get; internal set; }
        
        public IeDL_CommonInformation_r6 Optionaldl_CommonInformation 
        {get; internal set; }
        
        public IeDL_InformationPerRL_List_r6 Optionaldl_InformationPerRL_List 
        {get; internal set; }
        
        public MBMS_PL_ServiceRestrictInfo_r6? Optionalmbms_PL_ServiceRestrictInfo
        {get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
IeAsn1OptionalBitmap
 bitmapOfOptionalFlags = new IeAsn1OptionalBitmap
();
bitmapOfOptionalFlags.Decode(frame, cursor, context, 26);
BitmapOfOptionalFlags = bitmapOfOptionalFlags;

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
{
IeIntegrityProtectionModeInfo
 optionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo
();
optionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
OptionalintegrityProtectionModeInfo = optionalintegrityProtectionModeInfo;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
{
IeCipheringModeInfo
 optionalcipheringModeInfo = new IeCipheringModeInfo
();
optionalcipheringModeInfo.Decode(frame, cursor, context);
OptionalcipheringModeInfo = optionalcipheringModeInfo;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
{
IeActivationTime
 optionalactivationTime = new IeActivationTime
();
optionalactivationTime.Decode(frame, cursor, context);
OptionalactivationTime = optionalactivationTime;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
{
Byte
 optionaldelayRestrictionFlag = 0;
OptionaldelayRestrictionFlag = (DelayRestrictionFlag) optionaldelayRestrictionFlag;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
{
IeU_RNTI
 optionalnew_U_RNTI = new IeU_RNTI
();
optionalnew_U_RNTI.Decode(frame, cursor, context);
Optionalnew_U_RNTI = optionalnew_U_RNTI;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
{
IeC_RNTI
 optionalnew_C_RNTI = new IeC_RNTI
();
optionalnew_C_RNTI.Decode(frame, cursor, context);
Optionalnew_C_RNTI = optionalnew_C_RNTI;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
{
IeDSCH_RNTI
 optionalnew_DSCH_RNTI = new IeDSCH_RNTI
();
optionalnew_DSCH_RNTI.Decode(frame, cursor, context);
Optionalnew_DSCH_RNTI = optionalnew_DSCH_RNTI;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
{
IeH_RNTI
 optionalnew_H_RNTI = new IeH_RNTI
();
optionalnew_H_RNTI.Decode(frame, cursor, context);
Optionalnew_H_RNTI = optionalnew_H_RNTI;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
{
IeE_RNTI
 optionalnewPrimary_E_RNTI = new IeE_RNTI
();
optionalnewPrimary_E_RNTI.Decode(frame, cursor, context);
OptionalnewPrimary_E_RNTI = optionalnewPrimary_E_RNTI;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
{
IeE_RNTI
 optionalnewSecondary_E_RNTI = new IeE_RNTI
();
optionalnewSecondary_E_RNTI.Decode(frame, cursor, context);
OptionalnewSecondary_E_RNTI = optionalnewSecondary_E_RNTI;

}
Int32
 rrc_StateIndicator = (Int32) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
this.rrc_StateIndicator = (RRC_StateIndicator)rrc_StateIndicator;


if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
{
IeUTRAN_DRX_CycleLengthCoefficient
 optionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient
();
optionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
Optionalutran_DRX_CycleLengthCoeff = optionalutran_DRX_CycleLengthCoeff;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
{
IeCN_InformationInfo_r6
 optionalcn_InformationInfo = new IeCN_InformationInfo_r6
();
optionalcn_InformationInfo.Decode(frame, cursor, context);
Optionalcn_InformationInfo = optionalcn_InformationInfo;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
{
IeURA_Identity
 optionalura_Identity = new IeURA_Identity
();
optionalura_Identity.Decode(frame, cursor, context);
Optionalura_Identity = optionalura_Identity;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
{
IeDL_CounterSynchronisationInfo_r5
 optionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo_r5
();
optionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
Optionaldl_CounterSynchronisationInfo = optionaldl_CounterSynchronisationInfo;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
{
IeUL_CommonTransChInfo_r4
 optionalul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4
();
optionalul_CommonTransChInfo.Decode(frame, cursor, context);
Optionalul_CommonTransChInfo = optionalul_CommonTransChInfo;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
{
IeUL_AddReconfTransChInfoList_r6
 optionalul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList_r6
();
optionalul_AddReconfTransChInfoList.Decode(frame, cursor, context);
Optionalul_AddReconfTransChInfoList = optionalul_AddReconfTransChInfoList;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
{
IeDL_CommonTransChInfo_r4
 optionaldl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4
();
optionaldl_CommonTransChInfo.Decode(frame, cursor, context);
Optionaldl_CommonTransChInfo = optionaldl_CommonTransChInfo;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
{
IeDL_AddReconfTransChInfoList_r5
 optionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r5
();
optionaldl_AddReconfTransChInfoList.Decode(frame, cursor, context);
Optionaldl_AddReconfTransChInfoList = optionaldl_AddReconfTransChInfoList;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
{
IeFrequencyInfo
 optionalfrequencyInfo = new IeFrequencyInfo
();
optionalfrequencyInfo.Decode(frame, cursor, context);
OptionalfrequencyInfo = optionalfrequencyInfo;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
{
IeMaxAllowedUL_TX_Power
 optionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power
();
optionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
OptionalmaxAllowedUL_TX_Power = optionalmaxAllowedUL_TX_Power;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
{
IeUL_DPCH_Info_r6
 optionalul_DPCH_Info = new IeUL_DPCH_Info_r6
();
optionalul_DPCH_Info.Decode(frame, cursor, context);
Optionalul_DPCH_Info = optionalul_DPCH_Info;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
{
IeUL_EDCH_Information_r6
 optionalul_EDCH_Information = new IeUL_EDCH_Information_r6
();
optionalul_EDCH_Information.Decode(frame, cursor, context);
Optionalul_EDCH_Information = optionalul_EDCH_Information;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
{
IeDL_HSPDSCH_Information_r6
 optionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information_r6
();
optionaldl_HSPDSCH_Information.Decode(frame, cursor, context);
Optionaldl_HSPDSCH_Information = optionaldl_HSPDSCH_Information;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
{
IeDL_CommonInformation_r6
 optionaldl_CommonInformation = new IeDL_CommonInformation_r6
();
optionaldl_CommonInformation.Decode(frame, cursor, context);
Optionaldl_CommonInformation = optionaldl_CommonInformation;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
{
IeDL_InformationPerRL_List_r6
 optionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r6
();
optionaldl_InformationPerRL_List.Decode(frame, cursor, context);
Optionaldl_InformationPerRL_List = optionaldl_InformationPerRL_List;

}

if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
{
Byte
 optionalmbms_PL_ServiceRestrictInfo = 0;
Optionalmbms_PL_ServiceRestrictInfo = (MBMS_PL_ServiceRestrictInfo_r6) optionalmbms_PL_ServiceRestrictInfo;

}
        }
    }
}
