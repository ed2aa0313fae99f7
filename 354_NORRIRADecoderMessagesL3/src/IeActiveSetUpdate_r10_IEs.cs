#region Using Directives

using System;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages;
using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Decoder.Messages.L3
{
  [Serializable()]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public class IeActiveSetUpdate_r10_IEs
  {
    #region Public Fields

    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeActivationTime OptionalactivationTime { get; internal set; }
    public IeU_RNTI OptionalnewU_RNTI { get; internal set; }
    public IeH_RNTI OptionalnewH_RNTI { get; internal set; }
    public IeE_RNTI OptionalnewPrimary_E_RNTI { get; internal set; }
    public IeE_RNTI OptionalnewSecondary_E_RNTI { get; internal set; }
    public IeCN_InformationInfo_r6 Optionalcn_InformationInfo { get; internal set; }
    public IeDTX_DRX_TimingInfo_r7 Optionaldtx_drx_TimingInfo { get; internal set; }
    public IeDTX_DRX_Info_r7 Optionaldtx_drx_Info { get; internal set; }
    public IeHS_SCCH_LessInfo_r7 Optionalhs_scch_LessInfo { get; internal set; }
    public IeMIMO_Parameters_r9 OptionalmimoParameters { get; internal set; }
    public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }
    public IeUL_SecondaryCellInfoFDD Optionalul_SecondaryCellInfoFDD { get; internal set; }
    public IeE_DCH_ReconfigurationInfo_SecULFrequency Optionale_dch_ReconfigurationInfo_SecULFrequency { get; internal set; }
    public IeRL_AdditionInformationList_r10 Optionalrl_AdditionInformationList { get; internal set; }
    public IeRL_AdditionInformationList_SecULFreq Optionalrl_AdditionInformationList_SecULFreq { get; internal set; }
    public IeServingCellChangeParameters OptionalservingCellChangeParameters { get; internal set; }
    public IeRL_RemovalInformationList Optionalrl_RemovalInformationList { get; internal set; }
    public IeRL_RemovalInformationList_SecULFreq Optionalrl_RemovalInformationList_SecULFreq { get; internal set; }
    public TX_DiversityMode? Optionaltx_DiversityMode { get; internal set; }
    public DPC_Mode? Optionaldpc_Mode { get; internal set; }
    public IeServing_HSDSCH_CellInformation_r9 Optionalserving_HSDSCH_CellInformation { get; internal set; }
    public IeE_DCH_ReconfigurationInfo_r7 Optionale_dch_ReconfigurationInfo { get; internal set; }
    public IeUL_16QAM_Config Optionalul_16QAM_Config { get; internal set; }
    public IeE_DCH_RL_InfoSameServingCell Optionale_dch_ReconfInfoSameCell { get; internal set; }
    public IeE_TFC_Boost_Info_r7 Optionale_TFC_Boost_Info { get; internal set; }
    public byte? Optionale_DPDCH_PowerInterpolation { get; internal set; }
    public IeDL_SecondaryCellInfoFDD_r10 Optionaldl_SecondaryCellInfoFDD { get; internal set; }
    public IeAdditionalDLSecCellInfoListFDD OptionaladditionalDLSecCellInfoListFDD { get; internal set; }

    #endregion

    #region Public Methods

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      var bitmapOfOptionalFlagsValue = new IeAsn1OptionalBitmap();
      bitmapOfOptionalFlagsValue.Decode(frame, cursor, context, 28);
      this.BitmapOfOptionalFlags = bitmapOfOptionalFlagsValue;

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        var activationTimeValue = new IeActivationTime();
        activationTimeValue.Decode(frame, cursor, context);
        this.OptionalactivationTime = activationTimeValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        var newU_RNTIValue = new IeU_RNTI();
        newU_RNTIValue.Decode(frame, cursor, context);
        this.OptionalnewU_RNTI = newU_RNTIValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
      {
        var newH_RNTIValue = new IeH_RNTI();
        newH_RNTIValue.Decode(frame, cursor, context);
        this.OptionalnewH_RNTI = newH_RNTIValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
      {
        var newPrimary_E_RNTIValue = new IeE_RNTI();
        newPrimary_E_RNTIValue.Decode(frame, cursor, context);
        this.OptionalnewPrimary_E_RNTI = newPrimary_E_RNTIValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
      {
        var newSecondary_E_RNTIValue = new IeE_RNTI();
        newSecondary_E_RNTIValue.Decode(frame, cursor, context);
        this.OptionalnewSecondary_E_RNTI = newSecondary_E_RNTIValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
      {
        var cn_InformationInfoValue = new IeCN_InformationInfo_r6();
        cn_InformationInfoValue.Decode(frame, cursor, context);
        this.Optionalcn_InformationInfo = cn_InformationInfoValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
      {
        var dtx_drx_TimingInfoValue = new IeDTX_DRX_TimingInfo_r7();
        dtx_drx_TimingInfoValue.Decode(frame, cursor, context);
        this.Optionaldtx_drx_TimingInfo = dtx_drx_TimingInfoValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
      {
        var dtx_drx_InfoValue = new IeDTX_DRX_Info_r7();
        dtx_drx_InfoValue.Decode(frame, cursor, context);
        this.Optionaldtx_drx_Info = dtx_drx_InfoValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
      {
        var hs_scch_LessInfoValue = new IeHS_SCCH_LessInfo_r7();
        hs_scch_LessInfoValue.Decode(frame, cursor, context);
        this.Optionalhs_scch_LessInfo = hs_scch_LessInfoValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
      {
        var mimoParametersValue = new IeMIMO_Parameters_r9();
        mimoParametersValue.Decode(frame, cursor, context);
        this.OptionalmimoParameters = mimoParametersValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(10))
      {
        var maxAllowedUL_TX_PowerValue = new IeMaxAllowedUL_TX_Power();
        maxAllowedUL_TX_PowerValue.Decode(frame, cursor, context);
        this.OptionalmaxAllowedUL_TX_Power = maxAllowedUL_TX_PowerValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(11))
      {
        var ul_SecondaryCellInfoFDDValue = new IeUL_SecondaryCellInfoFDD();
        ul_SecondaryCellInfoFDDValue.Decode(frame, cursor, context);
        this.Optionalul_SecondaryCellInfoFDD = ul_SecondaryCellInfoFDDValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(12))
      {
        var e_dch_ReconfigurationInfo_SecULFrequencyValue = new IeE_DCH_ReconfigurationInfo_SecULFrequency();
        e_dch_ReconfigurationInfo_SecULFrequencyValue.Decode(frame, cursor, context);
        this.Optionale_dch_ReconfigurationInfo_SecULFrequency = e_dch_ReconfigurationInfo_SecULFrequencyValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(13))
      {
        var rl_AdditionInformationListValue = new IeRL_AdditionInformationList_r10();
        rl_AdditionInformationListValue.Decode(frame, cursor, context);
        this.Optionalrl_AdditionInformationList = rl_AdditionInformationListValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(14))
      {
        var rl_AdditionInformationList_SecULFreqValue = new IeRL_AdditionInformationList_SecULFreq();
        rl_AdditionInformationList_SecULFreqValue.Decode(frame, cursor, context);
        this.Optionalrl_AdditionInformationList_SecULFreq = rl_AdditionInformationList_SecULFreqValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(15))
      {
        var servingCellChangeParametersValue = new IeServingCellChangeParameters();
        servingCellChangeParametersValue.Decode(frame, cursor, context);
        this.OptionalservingCellChangeParameters = servingCellChangeParametersValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(16))
      {
        var rl_RemovalInformationListValue = new IeRL_RemovalInformationList();
        rl_RemovalInformationListValue.Decode(frame, cursor, context);
        this.Optionalrl_RemovalInformationList = rl_RemovalInformationListValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(17))
      {
        var rl_RemovalInformationList_SecULFreqValue = new IeRL_RemovalInformationList_SecULFreq();
        rl_RemovalInformationList_SecULFreqValue.Decode(frame, cursor, context);
        this.Optionalrl_RemovalInformationList_SecULFreq = rl_RemovalInformationList_SecULFreqValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(18))
      {
        int tx_DiversityModeValue = (int)(frame.Data).ToUInt32BigEndian(cursor, 2);
        this.Optionaltx_DiversityMode = (TX_DiversityMode)tx_DiversityModeValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(19))
      {
        int dpc_ModeValue = (int)(frame.Data).ToUInt32BigEndian(cursor, 1);
        this.Optionaldpc_Mode = (DPC_Mode)dpc_ModeValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(20))
      {
        var serving_HSDSCH_CellInformationValue = new IeServing_HSDSCH_CellInformation_r9();
        serving_HSDSCH_CellInformationValue.Decode(frame, cursor, context);
        this.Optionalserving_HSDSCH_CellInformation = serving_HSDSCH_CellInformationValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(21))
      {
        var e_dch_ReconfigurationInfoValue = new IeE_DCH_ReconfigurationInfo_r7();
        e_dch_ReconfigurationInfoValue.Decode(frame, cursor, context);
        this.Optionale_dch_ReconfigurationInfo = e_dch_ReconfigurationInfoValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(22))
      {
        var ul_16QAM_ConfigValue = new IeUL_16QAM_Config();
        ul_16QAM_ConfigValue.Decode(frame, cursor, context);
        this.Optionalul_16QAM_Config = ul_16QAM_ConfigValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(23))
      {
        var e_dch_ReconfInfoSameCellValue = new IeE_DCH_RL_InfoSameServingCell();
        e_dch_ReconfInfoSameCellValue.Decode(frame, cursor, context);
        this.Optionale_dch_ReconfInfoSameCell = e_dch_ReconfInfoSameCellValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(24))
      {
        var e_TFC_Boost_InfoValue = new IeE_TFC_Boost_Info_r7();
        e_TFC_Boost_InfoValue.Decode(frame, cursor, context);
        this.Optionale_TFC_Boost_Info = e_TFC_Boost_InfoValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(25))
      {
        this.Optionale_DPDCH_PowerInterpolation = (byte)(frame.Data).ToUInt32BigEndian(cursor, 1);
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(26))
      {
        var dl_SecondaryCellInfoFDDValue = new IeDL_SecondaryCellInfoFDD_r10();
        dl_SecondaryCellInfoFDDValue.Decode(frame, cursor, context);
        this.Optionaldl_SecondaryCellInfoFDD = dl_SecondaryCellInfoFDDValue;
      }

      if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(27))
      {
        var additionalDLSecCellInfoListFDDValue = new IeAdditionalDLSecCellInfoListFDD();
        additionalDLSecCellInfoListFDDValue.Decode(frame, cursor, context);
        this.OptionaladditionalDLSecCellInfoListFDD = additionalDLSecCellInfoListFDDValue;
      }

    }
    #endregion
  }

}
