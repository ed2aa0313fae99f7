using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
 /// <summary>
 /// Formats the message IE Counter Check r3 IEs
 /// </summary>
 [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCounterCheck_r3_IEs
 {
  /// <summary>
  /// Formats the IE
  /// </summary>
  /// <param name="ie">The IE</param>
  /// <param name="formatData">The format data</param>
  /// <param name="context">The context</param>
  public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCounterCheck_r3_IEs ie, FormatData formatData, TextDecoderContext context)
  {
    // Both elements are mandatory, so there are no presence checks and both headings are always
    // written. The transaction identifier is always written before the count list.
    formatData.BeginIE("rrc-TransactionIdentifier",  IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
    ie.rrc_TransactionIdentifier.FormatIE(formatData, context);
    formatData.EndIE();

    // This list is emitted even when it has no entries; only its children depend on its contents.
    formatData.BeginIE("rb-COUNT-C-MSB-InformationList",  IeRB_COUNT_C_MSB_InformationList.GetValueText(ie.rb_COUNT_C_MSB_InformationList));
    ie.rb_COUNT_C_MSB_InformationList.FormatIE(formatData, context);
    formatData.EndIE();
  }

  /// <summary>
  /// Gets the value as readable text
  /// </summary>
  /// <param name="ie">The IE to format</param>
  /// <returns>The value as readable text</returns>
  public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCounterCheck_r3_IEs ie)
  {
   // There is no summary value for this container, so the parent heading carries empty text.
   return String.Empty;
  }

  /// <summary>
  /// Gets the name of the message
  /// </summary>
  /// <param name="ie">The IE to get the name</param>
  /// <returns>The name</returns>
  public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCounterCheck_r3_IEs ie)
  {
   return @"CounterCheck_r3_IEs";
  }
 }

}
