namespace NORRIRA.Decoder.Text.L3EpsLpp
{
  using System;
  using System.Diagnostics.CodeAnalysis;

  using NORRIRA.Decoder.Messages.L3EpsLpp;
  using NORRIRA.Decoder.Text.L3EpsLpp.Tables;
  using NORRIRA.Decoder.Text.SharedUtility;
  using NORRIRA.Decoder.Framework.Text;

  /// <summary>
  /// Provides utility methods related to Text Decoding of the IE "LPP-MessageHeader".
  /// </summary>
  [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "ref")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeLPP_MessageHeader
  {
    /// <summary>
    /// Pretty prints the contents of the LPP_MessageHeader IE using the
    /// given <paramref name="formatData"/> object.
    /// </summary>
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeLPP_MessageHeader ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionaltransactionID != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 52963), IeLPP_TransactionID.GetValueText(ie.OptionaltransactionID));
        IeLPP_TransactionID.FormatIE(ie.OptionaltransactionID, formatData, context);
        formatData.EndIE();
      }
      String endTransactionString = String.Empty;
      if (ie.endTransaction == 0)
      {
        endTransactionString = gnga8s.qfuvok("", 32859);
      }
      else
      {
        endTransactionString = gnga8s.qfuvok("", 16130);
      }
      formatData.AddField(gnga8s.qfuvok("", 3632), endTransactionString);
      if (ie.OptionalsequenceNumber != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 16086), IeSequenceNumber.GetValueText(ie.OptionalsequenceNumber));
        IeSequenceNumber.FormatIE(ie.OptionalsequenceNumber, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionalacknowledgement != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 33629), IeAcknowledgement.GetValueText(ie.Optionalacknowledgement));
        IeAcknowledgement.FormatIE(ie.Optionalacknowledgement, formatData, context);
        formatData.EndIE();
      }
      if (ie.Optionallpp_MessageBody != null)
      {
        formatData.BeginIE(gnga8s.qfuvok("", 15132), IeLPP_MessageBody.GetValueText(ie.Optionallpp_MessageBody));
        IeLPP_MessageBody.FormatIE(ie.Optionallpp_MessageBody, formatData, context);
        formatData.EndIE();
      }
    }

    /// <summary>
    /// This method generates the text value of the given IE to display.
    /// </summary>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeLPP_MessageHeader ie)
    {
      return String.Empty;
    }

    /// <summary>
    /// This method generates the text name of the given IE to display.
    /// </summary>
    public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeLPP_MessageHeader ie)
    {
      return gnga8s.qfuvok("", 15871);
    }
  }

}
