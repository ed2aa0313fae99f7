using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeRRCConnectionSetup_r11_IEs
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

    public IeActivationTime OptionalactivationTime { get; internal set; }

    public IeU_RNTI new_U_RNTI { get; internal set; }

    public IeC_RNTI Optionalnew_c_RNTI { get; internal set; }

    public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }

    public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }

    public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }

    public RRC_StateIndicator rrc_StateIndicator { get; internal set; }

    public IeUTRAN_DRX_CycleLengthCoefficient_r7 utran_DRX_CycleLengthCoeff { get; internal set; }

    public IeCapabilityUpdateRequirement_r8 OptionalcapabilityUpdateRequirement { get; internal set; }

    public byte supportForChangeOfUE_Capability { get; internal set; }

    public IeDefaultConfigForCellFACH OptionaldefaultConfigForCellFACH { get; internal set; }

    public byte _choice_2 { get; internal set; }

    public IeRRCConnectionSetup_r11_IEs.Tagcomplete Optionalcomplete { get; internal set; }

    public IeRRCConnectionSetup_r11_IEs.Tagpreconfiguration Optionalpreconfiguration { get; internal set; }

    public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }

    public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }

    public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }

    public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }

    public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }

    public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }

    public IeUL_DPCH_Info_r11 Optionalul_DPCH_Info { get; internal set; }

    public IeUL_EDCH_Information_r11 Optionalul_EDCH_Information { get; internal set; }

    public IeDL_HSPDSCH_Information_r11 Optionaldl_HSPDSCH_Information { get; internal set; }

    public IeDL_CommonInformation_r10 Optionaldl_CommonInformation { get; internal set; }

    public IeDL_InformationPerRL_List_r8 Optionaldl_InformationPerRL_List { get; internal set; }

    public IeDL_SecondaryCellInfoFDD_r11 Optionaldl_SecondaryCellInfoFDD { get; internal set; }

    public IeAdditionalDLSecCellInfoListFDD_r11 OptionaladditionalDLSecCellInfoListFDD { get; internal set; }

    public IeCommonERGCHInfoFDD OptionalcommonERGCHInfoFDD { get; internal set; }

    public IeSPS_Information_TDD128_r8 Optionalsps_Information_TDD128 { get; internal set; }

    public IeMU_MIMO_Info_TDD128 Optionalmu_MIMO_Info_TDD128 { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        IeAsn1OptionalBitmap OptionalBitmaps = new IeAsn1OptionalBitmap();
        OptionalBitmaps.Decode(frame, cursor, context, 23);
        BitmapOfOptionalFlags = OptionalBitmaps; // Save this IE so it can accessed later.
  
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        IeActivationTime activationTime380 = new IeActivationTime();
        activationTime380.Decode(frame, cursor, context);
        OptionalactivationTime = activationTime380;
      }
     {
      IeU_RNTI item_new_U_RNTI = new IeU_RNTI();
      item_new_U_RNTI.Decode(frame, cursor, context);
      new_U_RNTI = item_new_U_RNTI;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        IeC_RNTI new_c_RNTI707 = new IeC_RNTI();
        new_c_RNTI707.Decode(frame, cursor, context);
        Optionalnew_c_RNTI = new_c_RNTI707;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
      {
        IeH_RNTI new_H_RNTI783 = new IeH_RNTI();
        new_H_RNTI783.Decode(frame, cursor, context);
        Optionalnew_H_RNTI = new_H_RNTI783;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
      {
        IeE_RNTI newPrimary_E_RNTI903 = new IeE_RNTI();
        newPrimary_E_RNTI903.Decode(frame, cursor, context);
        OptionalnewPrimary_E_RNTI = newPrimary_E_RNTI903;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
      {
        IeE_RNTI newSecondary_E_RNTI9 = new IeE_RNTI();
        newSecondary_E_RNTI9.Decode(frame, cursor, context);
        OptionalnewSecondary_E_RNTI = newSecondary_E_RNTI9;
      }
  
      int rrc_StateIndicatorStorage = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
      rrc_StateIndicator = (RRC_StateIndicator)rrc_StateIndicatorStorage;
 
      {
      IeUTRAN_DRX_CycleLengthCoefficient_r7 item_utran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
      item_utran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
      utran_DRX_CycleLengthCoeff = item_utran_DRX_CycleLengthCoeff;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
      {
        IeCapabilityUpdateRequirement_r8 capabilityUpdateRequirement502 = new IeCapabilityUpdateRequirement_r8();
        capabilityUpdateRequirement502.Decode(frame, cursor, context);
        OptionalcapabilityUpdateRequirement = capabilityUpdateRequirement502;
      }
  
      supportForChangeOfUE_Capability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
      {
        IeDefaultConfigForCellFACH defaultConfigForCellFACH325 = new IeDefaultConfigForCellFACH();
        defaultConfigForCellFACH325.Decode(frame, cursor, context);
        OptionaldefaultConfigForCellFACH = defaultConfigForCellFACH325;
      }
  
      _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      switch (_choice_2)
      {
        case 0:
          {
          IeRRCConnectionSetup_r11_IEs.Tagcomplete itemcomplete = new IeRRCConnectionSetup_r11_IEs.Tagcomplete();
          itemcomplete.Decode(frame, cursor, context);
          Optionalcomplete = itemcomplete;
          }
          break;
        case 1:
          {
          IeRRCConnectionSetup_r11_IEs.Tagpreconfiguration itempreconfiguration = new IeRRCConnectionSetup_r11_IEs.Tagpreconfiguration();
          itempreconfiguration.Decode(frame, cursor, context);
          Optionalpreconfiguration = itempreconfiguration;
          }
          break;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
      {
        IeFrequencyInfo frequencyInfo412 = new IeFrequencyInfo();
        frequencyInfo412.Decode(frame, cursor, context);
        OptionalfrequencyInfo = frequencyInfo412;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
      {
        IeMulti_frequencyInfo_LCR_r7 multi_frequencyInfo887 = new IeMulti_frequencyInfo_LCR_r7();
        multi_frequencyInfo887.Decode(frame, cursor, context);
        Optionalmulti_frequencyInfo = multi_frequencyInfo887;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
      {
        IeDTX_DRX_TimingInfo_r7 dtx_drx_TimingInfo496 = new IeDTX_DRX_TimingInfo_r7();
        dtx_drx_TimingInfo496.Decode(frame, cursor, context);
        Optionaldtx_drx_TimingInfo = dtx_drx_TimingInfo496;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
      {
        {
        IeDTX_DRX_Info_r7 item_dtx_drx_Info = new IeDTX_DRX_Info_r7();
        item_dtx_drx_Info.Decode(frame, cursor, context);
        Optionaldtx_drx_Info = item_dtx_drx_Info;
        }
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
      {
        {
        IeHS_SCCH_LessInfo_r7 item_hs_scch_LessInfo = new IeHS_SCCH_LessInfo_r7();
        item_hs_scch_LessInfo.Decode(frame, cursor, context);
        Optionalhs_scch_LessInfo = item_hs_scch_LessInfo;
        }
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
      {
        IeMaxAllowedUL_TX_Power maxAllowedUL_TX_Power762 = new IeMaxAllowedUL_TX_Power();
        maxAllowedUL_TX_Power762.Decode(frame, cursor, context);
        OptionalmaxAllowedUL_TX_Power = maxAllowedUL_TX_Power762;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
      {
        {
        IeUL_DPCH_Info_r11 item_ul_DPCH_Info = new IeUL_DPCH_Info_r11();
        item_ul_DPCH_Info.Decode(frame, cursor, context);
        Optionalul_DPCH_Info = item_ul_DPCH_Info;
        }
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
      {
        IeUL_EDCH_Information_r11 item_ul_EDCH_Information = new IeUL_EDCH_Information_r11();
        item_ul_EDCH_Information.Decode(frame, cursor, context);
        Optionalul_EDCH_Information = item_ul_EDCH_Information;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
      {
        IeDL_HSPDSCH_Information_r11 dl_HSPDSCH_Information198 = new IeDL_HSPDSCH_Information_r11();
        dl_HSPDSCH_Information198.Decode(frame, cursor, context);
        Optionaldl_HSPDSCH_Information = dl_HSPDSCH_Information198;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
      {
        IeDL_CommonInformation_r10 item_dl_CommonInformation = new IeDL_CommonInformation_r10();
        item_dl_CommonInformation.Decode(frame, cursor, context);
        Optionaldl_CommonInformation = item_dl_CommonInformation;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
      {
        IeDL_InformationPerRL_List_r8 dl_InformationPerRL_List219 = new IeDL_InformationPerRL_List_r8();
        dl_InformationPerRL_List219.Decode(frame, cursor, context);
        Optionaldl_InformationPerRL_List = dl_InformationPerRL_List219;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
      {
        IeDL_SecondaryCellInfoFDD_r11 item_dl_SecondaryCellInfoFDD = new IeDL_SecondaryCellInfoFDD_r11();
        item_dl_SecondaryCellInfoFDD.Decode(frame, cursor, context);
        Optionaldl_SecondaryCellInfoFDD = item_dl_SecondaryCellInfoFDD;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
      {
        {
        IeAdditionalDLSecCellInfoListFDD_r11 item_additionalDLSecCellInfoListFDD = new IeAdditionalDLSecCellInfoListFDD_r11();
        item_additionalDLSecCellInfoListFDD.Decode(frame, cursor, context);
        OptionaladditionalDLSecCellInfoListFDD = item_additionalDLSecCellInfoListFDD;
        }
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
      {
        IeCommonERGCHInfoFDD commonERGCHInfoFDD109 = new IeCommonERGCHInfoFDD();
        commonERGCHInfoFDD109.Decode(frame, cursor, context);
        OptionalcommonERGCHInfoFDD = commonERGCHInfoFDD109;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
      {
        IeSPS_Information_TDD128_r8 item_sps_Information_TDD128 = new IeSPS_Information_TDD128_r8();
        item_sps_Information_TDD128.Decode(frame, cursor, context);
        Optionalsps_Information_TDD128 = item_sps_Information_TDD128;
      }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
      {
        IeMU_MIMO_Info_TDD128 item_mu_MIMO_Info_TDD128 = new IeMU_MIMO_Info_TDD128();
        item_mu_MIMO_Info_TDD128.Decode(frame, cursor, context);
        Optionalmu_MIMO_Info_TDD128 = item_mu_MIMO_Info_TDD128;
      }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagcomplete
    {
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete { get; internal set; }

      public IeSRB_InformationSetupList2_r8 srb_InformationSetupList { get; internal set; }

      public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }

      public IeUL_AddReconfTransChInfoList_r8 Optionalul_AddReconfTransChInfoList { get; internal set; }

      public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }

      public IeDL_AddReconfTransChInfoList_r11 Optionaldl_AddReconfTransChInfoList { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
          IeAsn1OptionalBitmap OptionalBitmaps = new IeAsn1OptionalBitmap();
          OptionalBitmaps.Decode(frame, cursor, context, 4);
          BitmapOfOptionalFlagscomplete = OptionalBitmaps; // Save this IE so it can accessed later.

        {
        IeSRB_InformationSetupList2_r8 item_srb_InformationSetupList = new IeSRB_InformationSetupList2_r8();
        item_srb_InformationSetupList.Decode(frame, cursor, context);
        srb_InformationSetupList = item_srb_InformationSetupList;
        }
        if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
        {
          IeUL_CommonTransChInfo_r4 ul_CommonTransChInfo127VInts2 = new IeUL_CommonTransChInfo_r4();
          ul_CommonTransChInfo127VInts2.Decode(frame, cursor, context);
          Optionalul_CommonTransChInfo = ul_CommonTransChInfo127VInts2;
        }
        if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1))
        {
          IeUL_AddReconfTransChInfoList_r8 item_ul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList_r8();
          item_ul_AddReconfTransChInfoList.Decode(frame, cursor, context);
          Optionalul_AddReconfTransChInfoList = item_ul_AddReconfTransChInfoList;
        }
        if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2))
        {
          IeDL_CommonTransChInfo_r4 dl_CommonTransChInfo125VInts2 = new IeDL_CommonTransChInfo_r4();
          dl_CommonTransChInfo125VInts2.Decode(frame, cursor, context);
          Optionaldl_CommonTransChInfo = dl_CommonTransChInfo125VInts2;
        }
        if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3))
        {
          IeDL_AddReconfTransChInfoList_r11 item_dl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r11();
          item_dl_AddReconfTransChInfoList.Decode(frame, cursor, context);
          Optionaldl_AddReconfTransChInfoList = item_dl_AddReconfTransChInfoList;
        }
      }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Tagpreconfiguration
    {
      public byte _choice_4 { get; internal set; }

      public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity { get; internal set; }

      public IeRRCConnectionSetup_r11_IEs.Tagpreconfiguration.TagdefaultConfig OptionaldefaultConfig { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
          _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        switch (_choice_4)
        {
          case 0:
            {
            IePredefinedConfigIdentity item_predefinedConfigIdentity = new IePredefinedConfigIdentity();
            item_predefinedConfigIdentity.Decode(frame, cursor, context);
            OptionalpredefinedConfigIdentity = item_predefinedConfigIdentity;
            }
            break;
          case 1:
            {
            IeRRCConnectionSetup_r11_IEs.Tagpreconfiguration.TagdefaultConfig itemdefaultConfig = new IeRRCConnectionSetup_r11_IEs.Tagpreconfiguration.TagdefaultConfig();
            itemdefaultConfig.Decode(frame, cursor, context);
            OptionaldefaultConfig = itemdefaultConfig;
            }
            break;
        }
      }

      [Serializable]
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public class TagdefaultConfig
      {
        public DefaultConfigMode defaultConfigMode { get; internal set; }

        public IeDefaultConfigIdentity_r6 defaultConfigIdentity { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int defaultConfigModeStorage = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
          defaultConfigMode = (DefaultConfigMode)defaultConfigModeStorage;
  
          {
          IeDefaultConfigIdentity_r6 item_defaultConfigIdentity = new IeDefaultConfigIdentity_r6();
          item_defaultConfigIdentity.Decode(frame, cursor, context);
          defaultConfigIdentity = item_defaultConfigIdentity;
          }
        }
      }
    }
  }
}
