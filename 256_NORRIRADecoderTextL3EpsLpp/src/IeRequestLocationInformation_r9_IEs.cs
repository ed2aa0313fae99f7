namespace NORRIRA.Decoder.Text.L3EpsLpp
{
  using System;
  using System.Diagnostics.CodeAnalysis;

  using NORRIRA.Decoder.Messages.L3EpsLpp;
  using NORRIRA.Decoder.Text.L3EpsLpp.Tables;
  using NORRIRA.Decoder.Text.SharedUtility;
  using NORRIRA.Decoder.Framework.Text;

  /// <summary>
  /// Provides utility methods related to Text Decoding of the IE "RequestLocationInformationwithCommonIEs".
  /// </summary>
  [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "ref")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeRequestLocationInformation_r9_IEs
  {
    /// <summary>
    /// Pretty prints the contents of the RequestLocationInformation_r9_IEs IE using the
    /// given <paramref name="formatData"/> object.
    /// </summary>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeRequestLocationInformation_r9_IEs ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionalcommonIEsRequestLocationInformation != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 18633), IeCommonIEsRequestLocationInformation.GetValueText(ie.OptionalcommonIEsRequestLocationInformation));
        IeCommonIEsRequestLocationInformation.FormatIE(ie.OptionalcommonIEsRequestLocationInformation, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionala_gnss_RequestLocationInformation != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 59457), IeA_GNSS_RequestLocationInformation.GetValueText(ie.Optionala_gnss_RequestLocationInformation));
        IeA_GNSS_RequestLocationInformation.FormatIE(ie.Optionala_gnss_RequestLocationInformation, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalotdoa_RequestLocationInformation != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 37797), IeOTDOA_RequestLocationInformation.GetValueText(ie.Optionalotdoa_RequestLocationInformation));
        IeOTDOA_RequestLocationInformation.FormatIE(ie.Optionalotdoa_RequestLocationInformation, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalecid_RequestLocationInformation != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 6442), IeECID_RequestLocationInformation.GetValueText(ie.Optionalecid_RequestLocationInformation));
        IeECID_RequestLocationInformation.FormatIE(ie.Optionalecid_RequestLocationInformation, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalepdu_RequestLocationInformation != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 32967), IeEPDU_Sequence.GetValueText(ie.Optionalepdu_RequestLocationInformation));
        IeEPDU_Sequence.FormatIE(ie.Optionalepdu_RequestLocationInformation, formatData, context);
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
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeRequestLocationInformation_r9_IEs ie)
    {
      return String.Empty;
    }

    /// <summary>
    /// This method generates the text name of the given IE to display.
    /// </summary>
    public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeRequestLocationInformation_r9_IEs ie)
    {
      return gnga8s.qfuvok("", 49287);
    }
  }

}
