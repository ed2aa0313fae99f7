using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
  public class IeHandoverToUTRANCommand_r11_IEs
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeU_RNTI_Short new_U_RNTI { get; internal set; }
    public CipheringAlgorithm_r7? OptionalcipheringAlgorithm { get; internal set; }
    public byte supportForChangeOfUE_Capability { get; internal set; }
    public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }
    public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }
    public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }
    public IeDefaultConfigForCellFACH OptionaldefaultConfigForCellFACH { get; internal set; }
    public byte _choice_2 { get; internal set; }
    public IeHandoverToUTRANCommand_r11_IEs.Tagcomplete Optionalcomplete { get; internal set; }
    public IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration Optionalpreconfiguration { get; internal set; }
    public IeMaxAllowedUL_TX_Power maxAllowedUL_TX_Power { get; internal set; }
    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      IeAsn1OptionalBitmap tembs_out_local_IeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
      tembs_out_local_IeAsn1OptionalBitmap.Decode(frame, cursor, context, 5);
      BitmapOfOptionalFlags = tembs_out_local_IeAsn1OptionalBitmap;
      IeU_RNTI_Short tembs_out_local_IeU_RNTI_Short = new IeU_RNTI_Short();
      tembs_out_local_IeU_RNTI_Short.Decode(frame, cursor, context);
      new_U_RNTI = tembs_out_local_IeU_RNTI_Short;
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
        {
        int temp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        OptionalcipheringAlgorithm = (CipheringAlgorithm_r7)temp;
        }
      supportForChangeOfUE_Capability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
        {
        IeH_RNTI tembs_out_local_IeH_RNTI = new IeH_RNTI();
        tembs_out_local_IeH_RNTI.Decode(frame, cursor, context);
        Optionalnew_H_RNTI = tembs_out_local_IeH_RNTI;
        }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
        {
        IeE_RNTI tembs_out_local_IeE_RNTI = new IeE_RNTI();
        tembs_out_local_IeE_RNTI.Decode(frame, cursor, context);
        OptionalnewPrimary_E_RNTI = tembs_out_local_IeE_RNTI;
        }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
        {
        IeE_RNTI tembs_out_local_IeE_RNTI = new IeE_RNTI();
        tembs_out_local_IeE_RNTI.Decode(frame, cursor, context);
        OptionalnewSecondary_E_RNTI = tembs_out_local_IeE_RNTI;
        }
      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
        {
        IeDefaultConfigForCellFACH tembs_out_local_IeDefaultConfigForCellFACH = new IeDefaultConfigForCellFACH();
        tembs_out_local_IeDefaultConfigForCellFACH.Decode(frame, cursor, context);
        OptionaldefaultConfigForCellFACH = tembs_out_local_IeDefaultConfigForCellFACH;
        }
      _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      switch (_choice_2)
        {
        case 0:
          {
          IeHandoverToUTRANCommand_r11_IEs.Tagcomplete tembs_out_local_Tagcomplete = new IeHandoverToUTRANCommand_r11_IEs.Tagcomplete();
          tembs_out_local_Tagcomplete.Decode(frame, cursor, context);
          Optionalcomplete = tembs_out_local_Tagcomplete;
          break;
          }
        case 1:
          {
          IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration tembs_out_local_Tagpreconfiguration = new IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration();
          tembs_out_local_Tagpreconfiguration.Decode(frame, cursor, context);
          Optionalpreconfiguration = tembs_out_local_Tagpreconfiguration;
          break;
          }
        }
      IeMaxAllowedUL_TX_Power tembs_out_local_IeMaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
      tembs_out_local_IeMaxAllowedUL_TX_Power.Decode(frame, cursor, context);
      maxAllowedUL_TX_Power = tembs_out_local_IeMaxAllowedUL_TX_Power;
      }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class Tagcomplete
    {
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagscomplete { get; internal set; }
      public IeSRB_InformationSetupList_r8 srb_InformationSetupList { get; internal set; }
      public IeRAB_InformationSetupList_r8 Optionalrab_InformationSetupList { get; internal set; }
      public IeUL_CommonTransChInfo_r4 ul_CommonTransChInfo { get; internal set; }
      public IeUL_AddReconfTransChInfoList_r8 ul_AddReconfTransChInfoList { get; internal set; }
      public IeDL_CommonTransChInfo_r4 dl_CommonTransChInfo { get; internal set; }
      public IeDL_AddReconfTransChInfoList_r11 dl_AddReconfTransChInfoList { get; internal set; }
      public IeUL_DPCH_Info_r11 ul_DPCH_Info { get; internal set; }
      public IeUL_EDCH_Information_r11 Optionalul_EDCH_Information { get; internal set; }
      public IeDL_HSPDSCH_Information_r11 Optionaldl_HSPDSCH_Information { get; internal set; }
      public IeDL_CommonInformation_r10 dl_CommonInformation { get; internal set; }
      public IeDL_InformationPerRL_List_r11 dl_InformationPerRL_List { get; internal set; }
      public IeFrequencyInfo frequencyInfo { get; internal set; }
      public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        IeAsn1OptionalBitmap tembs_out_local_IeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
        tembs_out_local_IeAsn1OptionalBitmap.Decode(frame, cursor, context, 4);
        BitmapOfOptionalFlagscomplete = tembs_out_local_IeAsn1OptionalBitmap;
        IeSRB_InformationSetupList_r8 tembs_out_local_IeSRB_InformationSetupList_r8 = new IeSRB_InformationSetupList_r8();
        tembs_out_local_IeSRB_InformationSetupList_r8.Decode(frame, cursor, context);
        srb_InformationSetupList = tembs_out_local_IeSRB_InformationSetupList_r8;
        if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(0))
          {
          IeRAB_InformationSetupList_r8 tembs_out_local_IeRAB_InformationSetupList_r8 = new IeRAB_InformationSetupList_r8();
          tembs_out_local_IeRAB_InformationSetupList_r8.Decode(frame, cursor, context);
          Optionalrab_InformationSetupList = tembs_out_local_IeRAB_InformationSetupList_r8;
          }
        IeUL_CommonTransChInfo_r4 tembs_out_local_IeUL_CommonTransChInfo_r4 = new IeUL_CommonTransChInfo_r4();
        tembs_out_local_IeUL_CommonTransChInfo_r4.Decode(frame, cursor, context);
        ul_CommonTransChInfo = tembs_out_local_IeUL_CommonTransChInfo_r4;
        IeUL_AddReconfTransChInfoList_r8 tembs_out_local_IeUL_AddReconfTransChInfoList_r8 = new IeUL_AddReconfTransChInfoList_r8();
        tembs_out_local_IeUL_AddReconfTransChInfoList_r8.Decode(frame, cursor, context);
        ul_AddReconfTransChInfoList = tembs_out_local_IeUL_AddReconfTransChInfoList_r8;
        IeDL_CommonTransChInfo_r4 tembs_out_local_IeDL_CommonTransChInfo_r4 = new IeDL_CommonTransChInfo_r4();
        tembs_out_local_IeDL_CommonTransChInfo_r4.Decode(frame, cursor, context);
        dl_CommonTransChInfo = tembs_out_local_IeDL_CommonTransChInfo_r4;
        IeDL_AddReconfTransChInfoList_r11 tembs_out_local_IeDL_AddReconfTransChInfoList_r11 = new IeDL_AddReconfTransChInfoList_r11();
        tembs_out_local_IeDL_AddReconfTransChInfoList_r11.Decode(frame, cursor, context);
        dl_AddReconfTransChInfoList = tembs_out_local_IeDL_AddReconfTransChInfoList_r11;
        IeUL_DPCH_Info_r11 tembs_out_local_IeUL_DPCH_Info_r11 = new IeUL_DPCH_Info_r11();
        tembs_out_local_IeUL_DPCH_Info_r11.Decode(frame, cursor, context);
        ul_DPCH_Info = tembs_out_local_IeUL_DPCH_Info_r11;
        if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(1))
          {
          IeUL_EDCH_Information_r11 tembs_out_local_IeUL_EDCH_Information_r11 = new IeUL_EDCH_Information_r11();
          tembs_out_local_IeUL_EDCH_Information_r11.Decode(frame, cursor, context);
          Optionalul_EDCH_Information = tembs_out_local_IeUL_EDCH_Information_r11;
          }
        if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(2))
          {
          IeDL_HSPDSCH_Information_r11 tembs_out_local_IeDL_HSPDSCH_Information_r11 = new IeDL_HSPDSCH_Information_r11();
          tembs_out_local_IeDL_HSPDSCH_Information_r11.Decode(frame, cursor, context);
          Optionaldl_HSPDSCH_Information = tembs_out_local_IeDL_HSPDSCH_Information_r11;
          }
        IeDL_CommonInformation_r10 tembs_out_local_IeDL_CommonInformation_r10 = new IeDL_CommonInformation_r10();
        tembs_out_local_IeDL_CommonInformation_r10.Decode(frame, cursor, context);
        dl_CommonInformation = tembs_out_local_IeDL_CommonInformation_r10;
        IeDL_InformationPerRL_List_r11 tembs_out_local_IeDL_InformationPerRL_List_r11 = new IeDL_InformationPerRL_List_r11();
        tembs_out_local_IeDL_InformationPerRL_List_r11.Decode(frame, cursor, context);
        dl_InformationPerRL_List = tembs_out_local_IeDL_InformationPerRL_List_r11;
        IeFrequencyInfo tembs_out_local_IeFrequencyInfo = new IeFrequencyInfo();
        tembs_out_local_IeFrequencyInfo.Decode(frame, cursor, context);
        frequencyInfo = tembs_out_local_IeFrequencyInfo;
        if (BitmapOfOptionalFlagscomplete.BitFlagIsValidAndEnabled(3))
          {
          IeMulti_frequencyInfo_LCR_r7 tembs_out_local_IeMulti_frequencyInfo_LCR_r7 = new IeMulti_frequencyInfo_LCR_r7();
          tembs_out_local_IeMulti_frequencyInfo_LCR_r7.Decode(frame, cursor, context);
          Optionalmulti_frequencyInfo = tembs_out_local_IeMulti_frequencyInfo_LCR_r7;
          }
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class Tagpreconfiguration
    {
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagspreconfiguration { get; internal set; }
      public byte _choice_4 { get; internal set; }
      public IePredefinedConfigIdentity OptionalpredefinedConfigIdentity { get; internal set; }
      public IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration.TagdefaultConfig OptionaldefaultConfig { get; internal set; }
      public IeRAB_Info_Post Optionalrab_Info { get; internal set; }
      public byte _choice_6 { get; internal set; }
      public IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration.Tagfdd Optionalfdd { get; internal set; }
      public IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration.Tagtdd Optionaltdd { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        IeAsn1OptionalBitmap tembs_out_local_IeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
        tembs_out_local_IeAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
        BitmapOfOptionalFlagspreconfiguration = tembs_out_local_IeAsn1OptionalBitmap;
        _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        switch (_choice_4)
          {
          case 0:
            {
            IePredefinedConfigIdentity predefinedConfigIdentity = new IePredefinedConfigIdentity();
            predefinedConfigIdentity.Decode(frame, cursor, context);
            OptionalpredefinedConfigIdentity = predefinedConfigIdentity;
            break;
            }
          case 1:
            {
            IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration.TagdefaultConfig tembs_out_local_TagdefaultConfig = new IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration.TagdefaultConfig();
            tembs_out_local_TagdefaultConfig.Decode(frame, cursor, context);
            OptionaldefaultConfig = tembs_out_local_TagdefaultConfig;
            break;
            }
          }
        if (BitmapOfOptionalFlagspreconfiguration.BitFlagIsValidAndEnabled(0))
          {
          IeRAB_Info_Post tembs_out_local_IeRAB_Info_Post = new IeRAB_Info_Post();
          tembs_out_local_IeRAB_Info_Post.Decode(frame, cursor, context);
          Optionalrab_Info = tembs_out_local_IeRAB_Info_Post;
          }
        _choice_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        switch (_choice_6)
          {
          case 0:
            {
            IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration.Tagfdd tembs_out_local_Tagfdd = new IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration.Tagfdd();
            tembs_out_local_Tagfdd.Decode(frame, cursor, context);
            Optionalfdd = tembs_out_local_Tagfdd;
            break;
            }
          case 1:
            {
            IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration.Tagtdd tembs_out_local_Tagtdd = new IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration.Tagtdd();
            tembs_out_local_Tagtdd.Decode(frame, cursor, context);
            Optionaltdd = tembs_out_local_Tagtdd;
            break;
            }
          }
        }
      [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
      public class TagdefaultConfig
      {
        public DefaultConfigMode defaultConfigMode { get; internal set; }
        public IeDefaultConfigIdentity_r6 defaultConfigIdentity { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {
          int temp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
          defaultConfigMode = (DefaultConfigMode)temp;
          IeDefaultConfigIdentity_r6 tembs_out_local_IeDefaultConfigIdentity_r6 = new IeDefaultConfigIdentity_r6();
          tembs_out_local_IeDefaultConfigIdentity_r6.Decode(frame, cursor, context);
          defaultConfigIdentity = tembs_out_local_IeDefaultConfigIdentity_r6;
          }
      }

      [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
      public class Tagfdd
      {
        public IeUL_DPCH_InfoPostFDD ul_DPCH_Info { get; internal set; }
        public IeDL_CommonInformationPost dl_CommonInformationPost { get; internal set; }
        public IeDL_InformationPerRL_ListPostFDD dl_InformationPerRL_List { get; internal set; }
        public IeFrequencyInfoFDD frequencyInfo { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {
          IeUL_DPCH_InfoPostFDD tembs_out_local_IeUL_DPCH_InfoPostFDD = new IeUL_DPCH_InfoPostFDD();
          tembs_out_local_IeUL_DPCH_InfoPostFDD.Decode(frame, cursor, context);
          ul_DPCH_Info = tembs_out_local_IeUL_DPCH_InfoPostFDD;
          IeDL_CommonInformationPost tembs_out_local_IeDL_CommonInformationPost = new IeDL_CommonInformationPost();
          tembs_out_local_IeDL_CommonInformationPost.Decode(frame, cursor, context);
          dl_CommonInformationPost = tembs_out_local_IeDL_CommonInformationPost;
          IeDL_InformationPerRL_ListPostFDD tembs_out_local_IeDL_InformationPerRL_ListPostFDD = new IeDL_InformationPerRL_ListPostFDD();
          tembs_out_local_IeDL_InformationPerRL_ListPostFDD.Decode(frame, cursor, context);
          dl_InformationPerRL_List = tembs_out_local_IeDL_InformationPerRL_ListPostFDD;
          IeFrequencyInfoFDD tembs_out_local_IeFrequencyInfoFDD = new IeFrequencyInfoFDD();
          tembs_out_local_IeFrequencyInfoFDD.Decode(frame, cursor, context);
          frequencyInfo = tembs_out_local_IeFrequencyInfoFDD;
          }
      }
      [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
      public class Tagtdd
      {
        public byte _choice_8 { get; internal set; }
        public IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration.Tagtdd.Tagtdd384 Optionaltdd384 { get; internal set; }
        public IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration.Tagtdd.Tagtdd128 Optionaltdd128 { get; internal set; }
        public IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration.Tagtdd.Tagtdd768 Optionaltdd768 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
          {
          _choice_8 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
          switch (_choice_8)
            {
            case 0:
              {
              IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration.Tagtdd.Tagtdd384 tembs_out_local_Tagtdd384 = new IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration.Tagtdd.Tagtdd384();
              tembs_out_local_Tagtdd384.Decode(frame, cursor, context);
              Optionaltdd384 = tembs_out_local_Tagtdd384;
              break;
              }
            case 1:
              {
              IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration.Tagtdd.Tagtdd128 tembs_out_local_Tagtdd128 = new IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration.Tagtdd.Tagtdd128();
              tembs_out_local_Tagtdd128.Decode(frame, cursor, context);
              Optionaltdd128 = tembs_out_local_Tagtdd128;
              break;
              }
            case 2:
              {
              IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration.Tagtdd.Tagtdd768 tembs_out_local_Tagtdd768 = new IeHandoverToUTRANCommand_r11_IEs.Tagpreconfiguration.Tagtdd.Tagtdd768();
              tembs_out_local_Tagtdd768.Decode(frame, cursor, context);
              Optionaltdd768 = tembs_out_local_Tagtdd768;
              break;
              }
            }
          }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class Tagtdd384
        {
          public IeUL_DPCH_InfoPostTDD ul_DPCH_Info { get; internal set; }
          public IeDL_InformationPerRL_PostTDD dl_InformationPerRL { get; internal set; }
          public IeFrequencyInfoTDD frequencyInfo { get; internal set; }
          public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power { get; internal set; }
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            IeUL_DPCH_InfoPostTDD tembs_out_local_IeUL_DPCH_InfoPostTDD = new IeUL_DPCH_InfoPostTDD();
            tembs_out_local_IeUL_DPCH_InfoPostTDD.Decode(frame, cursor, context);
            ul_DPCH_Info = tembs_out_local_IeUL_DPCH_InfoPostTDD;
            IeDL_InformationPerRL_PostTDD tembs_out_local_IeDL_InformationPerRL_PostTDD = new IeDL_InformationPerRL_PostTDD();
            tembs_out_local_IeDL_InformationPerRL_PostTDD.Decode(frame, cursor, context);
            dl_InformationPerRL = tembs_out_local_IeDL_InformationPerRL_PostTDD;
            IeFrequencyInfoTDD tembs_out_local_IeFrequencyInfoTDD = new IeFrequencyInfoTDD();
            tembs_out_local_IeFrequencyInfoTDD.Decode(frame, cursor, context);
            frequencyInfo = tembs_out_local_IeFrequencyInfoTDD;
            IePrimaryCCPCH_TX_Power tembs_out_local_IePrimaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
            tembs_out_local_IePrimaryCCPCH_TX_Power.Decode(frame, cursor, context);
            primaryCCPCH_TX_Power = tembs_out_local_IePrimaryCCPCH_TX_Power;
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class Tagtdd128
        {
          public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd128 { get; internal set; }
          public IeUL_DPCH_Info_r7 ul_DPCH_Info { get; internal set; }
          public IeDL_InformationPerRL_PostTDD_LCR_r4 dl_InformationPerRL { get; internal set; }
          public IeFrequencyInfoTDD frequencyInfo { get; internal set; }
          public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power { get; internal set; }
          public IeMulti_frequencyInfo_LCR_r7 Optionalmulti_frequencyInfo { get; internal set; }
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            IeAsn1OptionalBitmap tembs_out_local_IeAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            tembs_out_local_IeAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlagstdd128 = tembs_out_local_IeAsn1OptionalBitmap;
            IeUL_DPCH_Info_r7 tembs_out_local_IeUL_DPCH_Info_r7 = new IeUL_DPCH_Info_r7();
            tembs_out_local_IeUL_DPCH_Info_r7.Decode(frame, cursor, context);
            ul_DPCH_Info = tembs_out_local_IeUL_DPCH_Info_r7;
            IeDL_InformationPerRL_PostTDD_LCR_r4 tembs_out_local_IeDL_InformationPerRL_PostTDD_LCR_r4 = new IeDL_InformationPerRL_PostTDD_LCR_r4();
            tembs_out_local_IeDL_InformationPerRL_PostTDD_LCR_r4.Decode(frame, cursor, context);
            dl_InformationPerRL = tembs_out_local_IeDL_InformationPerRL_PostTDD_LCR_r4;
            IeFrequencyInfoTDD tembs_out_local_IeFrequencyInfoTDD = new IeFrequencyInfoTDD();
            tembs_out_local_IeFrequencyInfoTDD.Decode(frame, cursor, context);
            frequencyInfo = tembs_out_local_IeFrequencyInfoTDD;
            IePrimaryCCPCH_TX_Power tembs_out_local_IePrimaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
            tembs_out_local_IePrimaryCCPCH_TX_Power.Decode(frame, cursor, context);
            primaryCCPCH_TX_Power = tembs_out_local_IePrimaryCCPCH_TX_Power;
            if (BitmapOfOptionalFlagstdd128.BitFlagIsValidAndEnabled(0))
              {
              IeMulti_frequencyInfo_LCR_r7 tembs_out_local_IeMulti_frequencyInfo_LCR_r7 = new IeMulti_frequencyInfo_LCR_r7();
              tembs_out_local_IeMulti_frequencyInfo_LCR_r7.Decode(frame, cursor, context);
              Optionalmulti_frequencyInfo = tembs_out_local_IeMulti_frequencyInfo_LCR_r7;
              }
            }
        }
        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class Tagtdd768
        {
          public IeUL_DPCH_Info_r7 ul_DPCH_Info { get; internal set; }
          public IeDL_InformationPerRL_List_r7 dl_InformationPerRL { get; internal set; }
          public IeFrequencyInfoTDD frequencyInfo { get; internal set; }
          public IePrimaryCCPCH_TX_Power primaryCCPCH_TX_Power { get; internal set; }
          public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            IeUL_DPCH_Info_r7 tembs_out_local_IeUL_DPCH_Info_r7 = new IeUL_DPCH_Info_r7();
            tembs_out_local_IeUL_DPCH_Info_r7.Decode(frame, cursor, context);
            ul_DPCH_Info = tembs_out_local_IeUL_DPCH_Info_r7;
            IeDL_InformationPerRL_List_r7 tembs_out_local_IeDL_InformationPerRL_List_r7 = new IeDL_InformationPerRL_List_r7();
            tembs_out_local_IeDL_InformationPerRL_List_r7.Decode(frame, cursor, context);
            dl_InformationPerRL = tembs_out_local_IeDL_InformationPerRL_List_r7;
            IeFrequencyInfoTDD tembs_out_local_IeFrequencyInfoTDD = new IeFrequencyInfoTDD();
            tembs_out_local_IeFrequencyInfoTDD.Decode(frame, cursor, context);
            frequencyInfo = tembs_out_local_IeFrequencyInfoTDD;
            IePrimaryCCPCH_TX_Power tembs_out_local_IePrimaryCCPCH_TX_Power = new IePrimaryCCPCH_TX_Power();
            tembs_out_local_IePrimaryCCPCH_TX_Power.Decode(frame, cursor, context);
            primaryCCPCH_TX_Power = tembs_out_local_IePrimaryCCPCH_TX_Power;
            }
        }
      }
    }
  }
}
