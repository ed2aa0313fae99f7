namespace NORRIRA.Decoder.Text.L3Eps
{
  using System;
  using System.Text;

  using NORRIRA.Decoder.Framework.Text;
  using System.CodeDom.Compiler;

  // L3Eps.IeUE_EUTRA_Capability_v1060_IEs
  /// <summary>IeUE_EUTRA_Capability_v1060_IEs text decoder.</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeUE_EUTRA_Capability_v1060_IEs
  {
    /// <summary>Formats <see cref="NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1060_IEs"/>.</summary>
    /// <param name="ie">IeUE_EUTRA_Capability_v1060_IEs message.</param>
    /// <param name="formatData">Text decoderformat data.</param>
    public static void FormatIE(
      this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1060_IEs ie,
      FormatData formatData, TextDecoderContext context)
    {
      // fdd_Add_UE_EUTRA_Capabilities_v1060
      if (ie.Optionalfdd_Add_UE_EUTRA_Capabilities_v1060 != null)
      {
        formatData.BeginIE("fdd-Add-UE-EUTRA-Capabilities-v1060", IeUE_EUTRA_CapabilityAddXDD_Mode_v1060.GetValueText(ie.Optionalfdd_Add_UE_EUTRA_Capabilities_v1060));
        IeUE_EUTRA_CapabilityAddXDD_Mode_v1060.FormatIE(ie.Optionalfdd_Add_UE_EUTRA_Capabilities_v1060, formatData, context);
        formatData.EndIE();
      }

      // tdd_Add_UE_EUTRA_Capabilities_v1060
      if (ie.Optionaltdd_Add_UE_EUTRA_Capabilities_v1060 != null)
      {
        formatData.BeginIE("tdd-Add-UE-EUTRA-Capabilities-v1060", IeUE_EUTRA_CapabilityAddXDD_Mode_v1060.GetValueText(ie.Optionaltdd_Add_UE_EUTRA_Capabilities_v1060));
        IeUE_EUTRA_CapabilityAddXDD_Mode_v1060.FormatIE(ie.Optionaltdd_Add_UE_EUTRA_Capabilities_v1060, formatData, context);
        formatData.EndIE();
      }

      // rf_Parameters_v1060
      if (ie.Optionalrf_Parameters_v1060 != null)
      {
        formatData.BeginIE("rf-Parameters-v1060", IeRF_Parameters_v1060.GetValueText(ie.Optionalrf_Parameters_v1060));
        IeRF_Parameters_v1060.FormatIE(ie.Optionalrf_Parameters_v1060, formatData, context);
        formatData.EndIE();
      }

      // nonCriticalExtension
      if (ie.OptionalnonCriticalExtension != null)
      {
        formatData.BeginIE("nonCriticalExtension", IeUE_EUTRA_Capability_v1090_IEs.GetValueText(ie.OptionalnonCriticalExtension));
        IeUE_EUTRA_Capability_v1090_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
        formatData.EndIE();
      }
    }

    /// <summary>Gets <see cref="NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1060_IEs"/> value text.</summary>
    /// <param name="ie">IeUE_EUTRA_Capability_v1060_IEs message.</param>
    /// <returns>Value text.</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1060_IEs ie)
    {
      return String.Empty;
    }

    /// <summary>Gets <see cref="NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1060_IEs"/> name.</summary>
    /// <param name="ie">IeUE_EUTRA_Capability_v1060_IEs message.</param>
    /// <returns>IeUE_EUTRA_Capability_v1060_IEs name.</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v1060_IEs ie)
    {
      return "UE-EUTRA-Capability-v1060-IEs";
    }
  }
}
