namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;
  using NORRIRA.Decoder.Text.L3.Tables;

  /// <summary>
  /// Text format information element methods for URAUpdateConfirm_r7_IEs
  /// </summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeURAUpdateConfirm_r7_IEs
  {
    /// <summary>
    /// Format URAUpdateConfirm_r7_IEs into formatData
    /// </summary>
    /// <param name="ie">URAUpdateConfirm_r7_IEs to format</param>
    /// <param name="formatData">Supply the method area from textDecoder.Informer.Frames[textDecoder.Informer.Frames.Count - 1]</param>
    /// <param name="context">Used to access decoding context</param>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeURAUpdateConfirm_r7_IEs ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionalintegrityProtectionModeInfo != null)
      {
        formatData.BeginIE("integrityProtectionModeInfo", IeIntegrityProtectionModeInfo_r7.GetValueText(ie.OptionalintegrityProtectionModeInfo));
        IeIntegrityProtectionModeInfo_r7.FormatIE(ie.OptionalintegrityProtectionModeInfo, formatData, context);
        formatData.EndIE();
      }

      if (ie.OptionalcipheringModeInfo != null)
      {
        formatData.BeginIE("cipheringModeInfo", IeCipheringModeInfo_r7.GetValueText(ie.OptionalcipheringModeInfo));
        IeCipheringModeInfo_r7.FormatIE(ie.OptionalcipheringModeInfo, formatData, context);
        formatData.EndIE();
      }

      if (ie.Optionalnew_U_RNTI != null)
      {
        formatData.BeginIE("new-U-RNTI", IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
        IeU_RNTI.FormatIE(ie.Optionalnew_U_RNTI, formatData, context);
        formatData.EndIE();
      }

      if (ie.Optionalnew_C_RNTI != null)
      {
        formatData.BeginIE("new-C-RNTI", IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
        IeC_RNTI.FormatIE(ie.Optionalnew_C_RNTI, formatData, context);
        formatData.EndIE();
      }

      string tString = string.Empty;

      tString = string.Format("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
      formatData.AddField("rrc-StateIndicator", tString);

      if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
      {
        formatData.BeginIE("utran-DRX-CycleLengthCoeff", IeUTRAN_DRX_CycleLengthCoefficient_r7.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
        IeUTRAN_DRX_CycleLengthCoefficient_r7.FormatIE(ie.Optionalutran_DRX_CycleLengthCoeff, formatData, context);
        formatData.EndIE();
      }

      if (ie.Optionalcn_InformationInfo != null)
      {
        formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo.GetValueText(ie.Optionalcn_InformationInfo));
        IeCN_InformationInfo.FormatIE(ie.Optionalcn_InformationInfo, formatData, context);
        formatData.EndIE();
      }

      if (ie.Optionalprimary_plmn_Identity != null)
      {
        formatData.BeginIE("primary-plmn-Identity", IePLMN_Identity.GetValueText(ie.Optionalprimary_plmn_Identity));
        IePLMN_Identity.FormatIE(ie.Optionalprimary_plmn_Identity, formatData, context);
        formatData.EndIE();
      }

      if (ie.Optionalura_Identity != null)
      {
        formatData.BeginIE("ura-Identity", IeURA_Identity.GetValueText(ie.Optionalura_Identity));
        IeURA_Identity.FormatIE(ie.Optionalura_Identity, formatData, context);
        formatData.EndIE();
      }

      if (ie.OptionalsupportForChangeOfUE_Capability != null)
      {
        tString = string.Empty;

        if (ie.OptionalsupportForChangeOfUE_Capability == 0)
          tString = "False";
        else
          tString = "True";

        formatData.AddField("supportForChangeOfUE-Capability", tString);
      }

      if (ie.Optionaldl_CounterSynchronisationInfo != null)
      {
        formatData.BeginIE("dl-CounterSynchronisationInfo", IeDL_CounterSynchronisationInfo_r5.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
        IeDL_CounterSynchronisationInfo_r5.FormatIE(ie.Optionaldl_CounterSynchronisationInfo, formatData, context);
        formatData.EndIE();
      }
    }

    /// <summary>
    /// Brief descripion of URAUpdateConfirm_r7_IEs
    /// </summary>
    /// <param name="ie">URAUpdateConfirm_r7_IEs to describe</param>
    /// <returns>String description</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeURAUpdateConfirm_r7_IEs ie)
    {
      return "";
    }

    /// <summary>
    /// Get URAUpdateConfirm_r7_IEs
    /// </summary>
    /// <param name="ie">URAUpdateConfirm_r7_IEs</param>
    /// <returns>String name of URAUpdateConfirm_r7_IEs</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeURAUpdateConfirm_r7_IEs ie)
    {
      return "URAUpdateConfirm_r7_IEs";
    }
  }
}
