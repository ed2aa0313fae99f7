namespace NORRIRA.Decoder.Text.L3EpsLpp
{
  using System;
  using System.Diagnostics.CodeAnalysis;

  using NORRIRA.Decoder.Messages.L3EpsLpp;
  using NORRIRA.Decoder.Text.L3EpsLpp.Tables;
  using NORRIRA.Decoder.Text.SharedUtility;
  using NORRIRA.Decoder.Framework.Text;

  /// <summary>
  /// Provides utility methods related to Text Decoding of the IE "RequestAssistanceDatawithCommonIEs".
  /// </summary>
  [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "ref")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeRequestAssistanceData_r9_IEs
  {
    /// <summary>
    /// Pretty prints the contents of the RequestAssistanceData_r9_IEs IE using the
    /// given <paramref name="formatData"/> object.
    /// </summary>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeRequestAssistanceData_r9_IEs ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionalcommonIEsRequestAssistanceData != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 6555), IeCommonIEsRequestAssistanceData.GetValueText(ie.OptionalcommonIEsRequestAssistanceData));
        IeCommonIEsRequestAssistanceData.FormatIE(ie.OptionalcommonIEsRequestAssistanceData, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionala_gnss_RequestAssistanceData != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 39622), IeA_GNSS_RequestAssistanceData.GetValueText(ie.Optionala_gnss_RequestAssistanceData));
        IeA_GNSS_RequestAssistanceData.FormatIE(ie.Optionala_gnss_RequestAssistanceData, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalotdoa_RequestAssistanceData != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("zaqzt8Gpd`pfaTff|fat{vpQtat", 21), IeOTDOA_RequestAssistanceData.GetValueText(ie.Optionalotdoa_RequestAssistanceData));
        IeOTDOA_RequestAssistanceData.FormatIE(ie.Optionalotdoa_RequestAssistanceData, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalepdu_RequestAssistanceData != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 46290), IeEPDU_Sequence.GetValueText(ie.Optionalepdu_RequestAssistanceData));
        IeEPDU_Sequence.FormatIE(ie.Optionalepdu_RequestAssistanceData, formatData, context);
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
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeRequestAssistanceData_r9_IEs ie)
    {
      return String.Empty;
    }

    /// <summary>
    /// This method generates the text name of the given IE to display.
    /// </summary>
    public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeRequestAssistanceData_r9_IEs ie)
    {
      return gnga8s.qfuvok("", 6080);
    }
  }

}
