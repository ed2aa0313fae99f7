namespace NORRIRA.Decoder.Text.L3EpsLpp
{
  using System;
  using System.Diagnostics.CodeAnalysis;

  using NORRIRA.Decoder.Messages.L3EpsLpp;
  using NORRIRA.Decoder.Text.L3EpsLpp.Tables;
  using NORRIRA.Decoder.Text.SharedUtility;
  using NORRIRA.Decoder.Framework.Text;

  /// <summary>
  /// Provides utility methods related to Text Decoding of the IE "ProvideCapabilities-IEs".
  /// </summary>
  [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "ref")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeProvideCapabilities_r9_IEs
  {
    /// <summary>
    /// Pretty prints the contents of the ProvideCapabilities_r9_IEs IE using the
    /// given <paramref name="formatData"/> object.
    /// </summary>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeProvideCapabilities_r9_IEs ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionalcommonIEsProvideCapabilities != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 6646), IeCommonIEsProvideCapabilities.GetValueText(ie.OptionalcommonIEsProvideCapabilities));
        IeCommonIEsProvideCapabilities.FormatIE(ie.OptionalcommonIEsProvideCapabilities, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionala_gnss_ProvideCapabilities != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 9629), IeA_GNSS_ProvideCapabilities.GetValueText(ie.Optionala_gnss_ProvideCapabilities));
        IeA_GNSS_ProvideCapabilities.FormatIE(ie.Optionala_gnss_ProvideCapabilities, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalotdoa_ProvideCapabilities != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 48444), IeOTDOA_ProvideCapabilities.GetValueText(ie.Optionalotdoa_ProvideCapabilities));
        IeOTDOA_ProvideCapabilities.FormatIE(ie.Optionalotdoa_ProvideCapabilities, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalecid_ProvideCapabilities != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 7778), IeECID_ProvideCapabilities.GetValueText(ie.Optionalecid_ProvideCapabilities));
        IeECID_ProvideCapabilities.FormatIE(ie.Optionalecid_ProvideCapabilities, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalepdu_ProvideCapabilities != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 16574), IeEPDU_Sequence.GetValueText(ie.Optionalepdu_ProvideCapabilities));
        IeEPDU_Sequence.FormatIE(ie.Optionalepdu_ProvideCapabilities, formatData, context);
        formatData.EndIE();
      }
      if (ie.OptionalExtension == null)
      {
        return;
      }
      IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
    }

    /// <summary>
    /// This method generates the text value of the given IE to display.
    /// </summary>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeProvideCapabilities_r9_IEs ie)
    {
      return String.Empty;
    }

    /// <summary>
    /// This method generates the text name of the given IE to display.
    /// </summary>
    public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeProvideCapabilities_r9_IEs ie)
    {
      return gnga8s.qfuvok("", 51199);
    }
  }

}
