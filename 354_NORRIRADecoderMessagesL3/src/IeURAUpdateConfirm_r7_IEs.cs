using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
  /// <summary>
  /// IE type uRAUpdateConfirm_r7_IEs test description
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Serializable]
  public class IeURAUpdateConfirm_r7_IEs 
  {
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

    /// <summary>
    /// integrityProtectionModeInfo
    /// </summary>
    public IeIntegrityProtectionModeInfo_r7 OptionalintegrityProtectionModeInfo { get; internal set; }

    /// <summary>
    /// cipheringModeInfo
    /// </summary>
    public IeCipheringModeInfo_r7 OptionalcipheringModeInfo { get; internal set; }

    /// <summary>
    /// new-U-RNTI
    /// </summary>
    public IeU_RNTI Optionalnew_U_RNTI { get; internal set; }

    /// <summary>
    /// new-C-RNTI
    /// </summary>
    public IeC_RNTI Optionalnew_C_RNTI { get; internal set; }

    public RRC_StateIndicator rrc_StateIndicator { get; internal set; }

    /// <summary>
    /// utran-DRX-CycleLengthCoefficient
    /// </summary>
    public IeUTRAN_DRX_CycleLengthCoefficient_r7 Optionalutran_DRX_CycleLengthCoeff { get; internal set; }

    /// <summary>
    /// cn-InformationInfo
    /// </summary>
    public IeCN_InformationInfo Optionalcn_InformationInfo { get; internal set; }

    /// <summary>
    /// primary-plmn-Identity
    /// </summary>
    public IePLMN_Identity Optionalprimary_plmn_Identity { get; internal set; }

    /// <summary>
    /// ura-Identity
    /// </summary>
    public IeURA_Identity Optionalura_Identity { get; internal set; }

    /// <summary>
    /// ENUMERATED {true}
    /// </summary>
    public byte? OptionalsupportForChangeOfUE_Capability { get; internal set; }

    /// <summary>
    /// dl-CounterSynchronisationInfo
    /// </summary>
    public IeDL_CounterSynchronisationInfo_r5 Optionaldl_CounterSynchronisationInfo { get; internal set; }

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
      // bitmap with fixed size for optional and default fields 
      BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
      BitmapOfOptionalFlags.Decode(frame, cursor, context, 10);

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
      {
        OptionalintegrityProtectionModeInfo = new IeIntegrityProtectionModeInfo_r7();
        OptionalintegrityProtectionModeInfo.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
      {
        OptionalcipheringModeInfo = new IeCipheringModeInfo_r7();
        OptionalcipheringModeInfo.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
      {
        Optionalnew_U_RNTI = new IeU_RNTI();
        Optionalnew_U_RNTI.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
      {
        Optionalnew_C_RNTI = new IeC_RNTI();
        Optionalnew_C_RNTI.Decode(frame, cursor, context);
      }

      int _rrc_StateIndicatorTmp = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
      rrc_StateIndicator = (RRC_StateIndicator)_rrc_StateIndicatorTmp;

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
      {
        Optionalutran_DRX_CycleLengthCoeff = new IeUTRAN_DRX_CycleLengthCoefficient_r7();
        Optionalutran_DRX_CycleLengthCoeff.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
      {
        Optionalcn_InformationInfo = new IeCN_InformationInfo();
        Optionalcn_InformationInfo.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
      {
        Optionalprimary_plmn_Identity = new IePLMN_Identity();
        Optionalprimary_plmn_Identity.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
      {
        Optionalura_Identity = new IeURA_Identity();
        Optionalura_Identity.Decode(frame, cursor, context);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
      {
        OptionalsupportForChangeOfUE_Capability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
      }

      if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
      {
        Optionaldl_CounterSynchronisationInfo = new IeDL_CounterSynchronisationInfo_r5();
        Optionaldl_CounterSynchronisationInfo.Decode(frame, cursor, context);
      }
    }
  }
}
