using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
 /// <summary>
 /// Formats the message IE Initial Direct Transfer v590 ext
 /// </summary>
 [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInitialDirectTransfer_v590ext
 {
  /// <summary>
  /// Formats the IE
  /// </summary>
  /// <param name="ie">The IE</param>
  /// <param name="formatData">The format data</param>
  /// <param name="context">The context</param>
  public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInitialDirectTransfer_v590ext ie, FormatData formatData, TextDecoderContext context)
  {
   // The empty initial text is never written out. AddField runs only after a cause has been
   // decoded and looked up.
   string fieldTextestablishmentCause = String.Empty;
   // When no establishment cause is present, no field line appears at all, rather than an empty
   // one.
   if (ie.OptionalestablishmentCause != null)
   {
    // The coded cause is translated through EstablishmentCauseTable before display.
    fieldTextestablishmentCause = string.Format("{0}", EstablishmentCauseTable.Lookup(ie.OptionalestablishmentCause.Value));
    formatData.AddField("establishmentCause", fieldTextestablishmentCause);
   }
  }

  /// <summary>
  /// Gets the value as readable text
  /// </summary>
  /// <param name="ie">The IE to format</param>
  /// <returns>The value as readable text</returns>
  public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInitialDirectTransfer_v590ext ie)
  {
   // This extension has no value of its own, so the parent heading for it shows empty value text.
   return String.Empty;
  }

  /// <summary>
  /// Gets the name of the message
  /// </summary>
  /// <param name="ie">The IE to get the name</param>
  /// <returns>The name</returns>
  public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInitialDirectTransfer_v590ext ie)
  {
   return @"InitialDirectTransfer_v590ext";
  }
 }

}
