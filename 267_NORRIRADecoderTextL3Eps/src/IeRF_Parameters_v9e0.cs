namespace NORRIRA.Decoder.Text.L3Eps
{
  using System;
  using System.Text;

  using NORRIRA.Decoder.Framework.Text;
  using System.CodeDom.Compiler;

  // L3Eps.IeRF_Parameters_v9e0
  /// <summary>IeRF_Parameters_v9e0 text decoder.</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeRF_Parameters_v9e0
  {
    /// <summary>Formats <see cref="NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v9e0"/>.</summary>
    /// <param name="ie">IeRF_Parameters_v9e0 message.</param>
    /// <param name="formatData">Text decoderformat data.</param>
    public static void FormatIE(
      this NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v9e0 ie,
      FormatData formatData, TextDecoderContext context)
    {
      // supportedBandListEUTRA_v9e0
      if (ie.OptionalsupportedBandListEUTRA_v9e0 != null)
      {
        formatData.BeginIE("supportedBandListEUTRA-v9e0", IeSupportedBandListEUTRA_v9e0.GetValueText(ie.OptionalsupportedBandListEUTRA_v9e0));
        IeSupportedBandListEUTRA_v9e0.FormatIE(ie.OptionalsupportedBandListEUTRA_v9e0, formatData, context);
        formatData.EndIE();
      }
    }

    /// <summary>Gets <see cref="NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v9e0"/> value text.</summary>
    /// <param name="ie">IeRF_Parameters_v9e0 message.</param>
    /// <returns>Value text.</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v9e0 ie)
    {
      return String.Empty;
    }

    /// <summary>Gets <see cref="NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v9e0"/> name.</summary>
    /// <param name="ie">IeRF_Parameters_v9e0 message.</param>
    /// <returns>IeRF_Parameters_v9e0 name.</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v9e0 ie)
    {
      return "RF-Parameters-v9e0";
    }
  }
}
