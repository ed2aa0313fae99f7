namespace NORRIRA.Decoder.Text.L3EpsLpp
{
  using System;
  using System.Diagnostics.CodeAnalysis;

  using NORRIRA.Decoder.Messages.L3EpsLpp;
  using NORRIRA.Decoder.Text.L3EpsLpp.Tables;
  using NORRIRA.Decoder.Text.SharedUtility;
  using NORRIRA.Decoder.Framework.Text;

  /// <summary>
  /// Provides utility methods related to Text Decoding of the IE "ErrorwithCommonIEs".
  /// </summary>
  [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "ref")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeError_r9_IEs
  {
    /// <summary>
    /// Pretty prints the contents of the Error_r9_IEs IE using the
    /// given <paramref name="formatData"/> object.
    /// </summary>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeError_r9_IEs ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionalcommonIEsError != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 33305), IeCommonIEsError.GetValueText(ie.OptionalcommonIEsError));
        IeCommonIEsError.FormatIE(ie.OptionalcommonIEsError, formatData, context);
        formatData.EndIE();
      }
      if (ie.OptionalExtension == null)
      {
        return;
      }
      if (ie.OptionalExtension.OptionalExtension0 != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 11944), IeEPDU_Sequence.GetValueText(ie.OptionalExtension.OptionalExtension0.epdu_Error));
        IeEPDU_Sequence.FormatIE(ie.OptionalExtension.OptionalExtension0.epdu_Error, formatData, context);
        formatData.EndIE();
      }
      IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
    }

    /// <summary>
    /// This method generates the text value of the given IE to display.
    /// </summary>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeError_r9_IEs ie)
    {
      return String.Empty;
    }

    /// <summary>
    /// This method generates the text name of the given IE to display.
    /// </summary>
    public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeError_r9_IEs ie)
    {
      return gnga8s.qfuvok("", 49244);
    }
  }

}
