using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
  /// <summary>
  /// IE type radioBearerSetup_r5_IEs test description
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeRadioBearerSetup_r5_IEs 
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

    /// <summary>
    /// integrityProtectionModeInfo
    /// </summary>
    public IeIntegrityProtectionModeInfo OptionalintegrityProtectionModeInfo { get; internal set; }

    /// <summary>
    /// cipheringModeInfo
    /// </summary>
    public IeCipheringModeInfo OptionalcipheringModeInfo { get; internal set; }

    /// <summary>
    /// activationTime
    /// </summary>
    public IeActivationTime OptionalactivationTime { get; internal set; }

    /// <summary>
    /// new-U-RNTI
    /// </summary>
    public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }

    /// <summary>
    /// new-C-RNTI
    /// </summary>
    public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }

    /// <summary>
    /// new-DSCH-RNTI
    /// </summary>
    public IeDSCH_RNTI Optionalnew_DSCH_RNTI { get; internal set; }

    /// <summary>
    /// new-H-RNTI
    /// </summary>
    public IeH_RNTI Optionalnew_H_RNTI { get; internal set; }

    public RRC_StateIndicator rrc_StateIndicator { get; internal set; }

    /// <summary>
    /// utran-DRX-CycleLengthCoefficient
    /// </summary>
    public IeUTRAN_DRX_CycleLengthCoefficient Optionalutran_DRX_CycleLengthCoeff { get; internal set; }

    /// <summary>
    /// ura-Identity
    /// </summary>
    public IeURA_Identity Optionalura_Identity { get; internal set; }

    /// <summary>
    /// cn-InformationInfo
    /// </summary>
    public IeCN_InformationInfo Optionalcn_InformationInfo { get; internal set; }

    /// <summary>
    /// srb-InformationSetupList
    /// </summary>
    public IeSRB_InformationSetupList_r5 Optionalsrb_InformationSetupList { get; internal set; }

    /// <summary>
    /// rab-InformationSetupList
    /// </summary>
    public IeRAB_InformationSetupList_r5 Optionalrab_InformationSetupList { get; internal set; }

    /// <summary>
    /// rb-InformationAffectedList
    /// </summary>
    public IeRB_InformationAffectedList_r5 Optionalrb_InformationAffectedList { get; internal set; }

    /// <summary>
    /// dl-CounterSynchronisationInfo
    /// </summary>
    public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }

    /// <summary>
    /// ul-CommonTransChInfo
    /// </summary>
    public IeUL_CommonTransChInfo_r4 Optionalul_CommonTransChInfo { get; internal set; }

    /// <summary>
    /// ul-deletedTransChInfoList
    /// </summary>
    public IeUL_DeletedTransChInfoList Optionalul_deletedTransChInfoList { get; internal set; }

    /// <summary>
    /// ul-AddReconfTransChInfoList
    /// </summary>
    public IeUL_AddReconfTransChInfoList Optionalul_AddReconfTransChInfoList { get; internal set; }

    public Tagdummy Optionaldummy { get; internal set; }

    /// <summary>
    /// dl-CommonTransChInfo
    /// </summary>
    public IeDL_CommonTransChInfo_r4 Optionaldl_CommonTransChInfo { get; internal set; }

    /// <summary>
    /// dl-DeletedTransChInfoList
    /// </summary>
    public IeDL_DeletedTransChInfoList_r5 Optionaldl_DeletedTransChInfoList { get; internal set; }

    /// <summary>
    /// dl-AddReconfTransChInfoList
    /// </summary>
    public IeDL_AddReconfTransChInfoList_r5 Optionaldl_AddReconfTransChInfoList { get; internal set; }

    /// <summary>
    /// frequencyInfo
    /// </summary>
    public IeFrequencyInfo OptionalfrequencyInfo { get; internal set; }

    /// <summary>
    /// maxAllowedUL-TX-Power
    /// </summary>
    public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }

    /// <summary>
    /// ul-ChannelRequirement
    /// </summary>
    public IeUL_ChannelRequirement_r5 Optionalul_ChannelRequirement { get; internal set; }

    public byte _choice_4 { get; internal set; }

    /// <summary>
    /// fdd
    /// </summary>
    public Tagfdd_1 Optionalfdd_1 { get; internal set; }

    /// <summary>
    /// tdd
    /// </summary>
    public Tagtdd_1 Optionaltdd_1 { get; internal set; }

    /// <summary>
    /// dl-HSPDSCH-Information
    /// </summary>
    public IeDL_HSPDSCH_Information Optionaldl_HSPDSCH_Information { get; internal set; }

    /// <summary>
    /// dl-CommonInformation
    /// </summary>
    public IeDL_CommonInformation_r5 Optionaldl_CommonInformation { get; internal set; }

    /// <summary>
    /// dl-InformationPerRL-List
    /// </summary>
    public IeDL_InformationPerRL_List_r5 Optionaldl_InformationPerRL_List { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // bitmap with fixed size for optional and default fields 
      BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      BitmapOfOptionalFlags.Decode(frame, cursor, context, 27);

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        OptionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo();
        OptionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        OptionalcipheringModeInfo = new IeCipheringModeInfo();
        OptionalcipheringModeInfo.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
      {
        OptionalactivationTime = new IeActivationTime();
        OptionalactivationTime.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
      {
        Optionalnew_U_RNTI = new IeU_RNTI();
        Optionalnew_U_RNTI.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
      {
        Optionalnew_C_RNTI = new IeC_RNTI();
        Optionalnew_C_RNTI.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
      {
        Optionalnew_DSCH_RNTI = new IeDSCH_RNTI();
        Optionalnew_DSCH_RNTI.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
      {
        Optionalnew_H_RNTI = new IeH_RNTI();
        Optionalnew_H_RNTI.Decode(frame, cursor, context);
      }

      int _rrc_StateIndicatorTmp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
      rrc_StateIndicator = (RRC_StateIndicator)_rrc_StateIndicatorTmp;

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
      {
        Optionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient();
        Optionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
      {
        Optionalura_Identity = new IeURA_Identity();
        Optionalura_Identity.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
      {
        Optionalcn_InformationInfo = new IeCN_InformationInfo();
        Optionalcn_InformationInfo.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
      {
        Optionalsrb_InformationSetupList = new IeSRB_InformationSetupList_r5();
        Optionalsrb_InformationSetupList.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
      {
        Optionalrab_InformationSetupList = new IeRAB_InformationSetupList_r5();
        Optionalrab_InformationSetupList.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
      {
        Optionalrb_InformationAffectedList = new IeRB_InformationAffectedList_r5();
        Optionalrb_InformationAffectedList.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
      {
        Optionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo_r5();
        Optionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
      {
        Optionalul_CommonTransChInfo = new IeUL_CommonTransChInfo_r4();
        Optionalul_CommonTransChInfo.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
      {
        Optionalul_deletedTransChInfoList = new IeUL_DeletedTransChInfoList();
        Optionalul_deletedTransChInfoList.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
      {
        Optionalul_AddReconfTransChInfoList = new IeUL_AddReconfTransChInfoList();
        Optionalul_AddReconfTransChInfoList.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
      {
        Optionaldummy = new Tagdummy();
        Optionaldummy.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
      {
        Optionaldl_CommonTransChInfo = new IeDL_CommonTransChInfo_r4();
        Optionaldl_CommonTransChInfo.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
      {
        Optionaldl_DeletedTransChInfoList = new IeDL_DeletedTransChInfoList_r5();
        Optionaldl_DeletedTransChInfoList.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
      {
        Optionaldl_AddReconfTransChInfoList = new IeDL_AddReconfTransChInfoList_r5();
        Optionaldl_AddReconfTransChInfoList.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
      {
        OptionalfrequencyInfo = new IeFrequencyInfo();
        OptionalfrequencyInfo.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
      {
        OptionalmaxAllowedUL_TX_Power = new IeMaxAllowedUL_TX_Power();
        OptionalmaxAllowedUL_TX_Power.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
      {
        Optionalul_ChannelRequirement = new IeUL_ChannelRequirement_r5();
        Optionalul_ChannelRequirement.Decode(frame, cursor, context);
      }

      _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      switch (_choice_4)
      {
        case 0:
          {
            Optionalfdd_1 = new Tagfdd_1();
            Optionalfdd_1.Decode(frame, cursor, context);
            break;
          }

        case 1:
          {
            Optionaltdd_1 = new Tagtdd_1();
            Optionaltdd_1.Decode(frame, cursor, context);
            break;
          }
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
      {
        Optionaldl_HSPDSCH_Information = new IeDL_HSPDSCH_Information();
        Optionaldl_HSPDSCH_Information.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
      {
        Optionaldl_CommonInformation = new IeDL_CommonInformation_r5();
        Optionaldl_CommonInformation.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
      {
        Optionaldl_InformationPerRL_List = new IeDL_InformationPerRL_List_r5();
        Optionaldl_InformationPerRL_List.Decode(frame, cursor, context);
      }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class Tagdummy
    {
      public byte _choice_2 { get; internal set; }

      /// <summary>
      /// fdd
      /// </summary>
      public Tagfdd Optionalfdd { get; internal set; }

      /// <summary>
      /// tdd
      /// </summary>
      public Tagtdd Optionaltdd { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        switch (_choice_2)
        {
          case 0:
            {
              Optionalfdd = new Tagfdd();
              Optionalfdd.Decode(frame, cursor, context);
              break;
            }

          case 1:
            {
              Optionaltdd = new Tagtdd();
              Optionaltdd.Decode(frame, cursor, context);
              break;
            }
        }
      }

      /// <summary>
      /// fdd
      /// </summary>
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [Serializable]
      public class Tagfdd
      {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }

        /// <summary>
        /// cpch-SetID
        /// </summary>
        public IeCPCH_SetID Optionaldummy1 { get; internal set; }

        /// <summary>
        /// dRAC-StaticInformationList
        /// </summary>
        public IeDRAC_StaticInformationList Optionaldummy2 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
          // bitmap with fixed size for optional and default fields 
          BitmapOfOptionalFlagsfdd = new IeAsn1OptionalBitmap();
          BitmapOfOptionalFlagsfdd.Decode(frame, cursor, context, 2);

          if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
          {
            Optionaldummy1 = new IeCPCH_SetID();
            Optionaldummy1.Decode(frame, cursor, context);
          }

          if (BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
          {
            Optionaldummy2 = new IeDRAC_StaticInformationList();
            Optionaldummy2.Decode(frame, cursor, context);
          }
        }
      }

      /// <summary>
      /// tdd
      /// </summary>
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      [Serializable]
      public class Tagtdd
      {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
      }
    }

    /// <summary>
    /// fdd
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class Tagfdd_1
    {
      public IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd_1 { get; internal set; }

      /// <summary>
      /// dl-PDSCH-Information
      /// </summary>
      public IeDL_PDSCH_Information Optionaldummy { get; internal set; }

      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
        // bitmap with fixed size for optional and default fields 
        BitmapOfOptionalFlagsfdd_1 = new IeAsn1OptionalBitmap();
        BitmapOfOptionalFlagsfdd_1.Decode(frame, cursor, context, 1);

        if (BitmapOfOptionalFlagsfdd_1.BitFlagIsValidAndEnabled(0))
        {
          Optionaldummy = new IeDL_PDSCH_Information();
          Optionaldummy.Decode(frame, cursor, context);
        }
      }
    }

    /// <summary>
    /// tdd
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class Tagtdd_1
    {
      public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
      {
      }
    }
  }
}
