namespace NORRIRA.Decoder.Text.L3EpsLpp
{
  using System;
  using System.Diagnostics.CodeAnalysis;

  using NORRIRA.Decoder.Messages.L3EpsLpp;
  using NORRIRA.Decoder.Text.L3EpsLpp.Tables;
  using NORRIRA.Decoder.Text.SharedUtility;
  using NORRIRA.Decoder.Framework.Text;

  /// <summary>
  /// Provides utility methods related to Text Decoding of the IE "ProvideAssistanceDatawithCommonIEs".
  /// </summary>
  [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "ref")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeProvideAssistanceData_r9_IEs
  {
    /// <summary>
    /// Pretty prints the contents of the ProvideAssistanceData_r9_IEs IE using the
    /// given <paramref name="formatData"/> object.
    /// </summary>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeProvideAssistanceData_r9_IEs ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionalcommonIEsProvideAssistanceData != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 16147), IeCommonIEsProvideAssistanceData.GetValueText(ie.OptionalcommonIEsProvideAssistanceData));
        IeCommonIEsProvideAssistanceData.FormatIE(ie.OptionalcommonIEsProvideAssistanceData, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionala_gnss_ProvideAssistanceData != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 3923), IeA_GNSS_ProvideAssistanceData.GetValueText(ie.Optionala_gnss_ProvideAssistanceData));
        IeA_GNSS_ProvideAssistanceData.FormatIE(ie.Optionala_gnss_ProvideAssistanceData, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalotdoa_ProvideAssistanceData != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 26324), IeOTDOA_ProvideAssistanceData.GetValueText(ie.Optionalotdoa_ProvideAssistanceData));
        IeOTDOA_ProvideAssistanceData.FormatIE(ie.Optionalotdoa_ProvideAssistanceData, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalepdu_Provide_Assistance_Data != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 61904), IeEPDU_Sequence.GetValueText(ie.Optionalepdu_Provide_Assistance_Data));
        IeEPDU_Sequence.FormatIE(ie.Optionalepdu_Provide_Assistance_Data, formatData, context);
        formatData.EndIE();
      }
      if (ie.OptionalExtension != null)
      {
        IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
      }
    }

    /// <summary>
    /// This method generates the text value of the given IE to display.
    /// </summary>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeProvideAssistanceData_r9_IEs ie)
    {
      return String.Empty;
    }

    /// <summary>
    /// This method generates the text name of the given IE to display.
    /// </summary>
    public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeProvideAssistanceData_r9_IEs ie)
    {
      return gnga8s.qfuvok("", 61111);
    }
  }

}
