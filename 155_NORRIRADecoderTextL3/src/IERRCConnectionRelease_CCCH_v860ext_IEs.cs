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
 /// Formats the message IE RRC Connection Release-CCCH-v860 ext
 /// </summary>
 [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionRelease_CCCH_v860ext_IEs
 {
  /// <summary>
  /// Formats the IE
  /// </summary>
  /// <param name="ie">The IE</param>
  /// <param name="formatData">The format data</param>
  /// <param name="context">The context</param>
  public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_CCCH_v860ext_IEs ie, FormatData formatData, TextDecoderContext context)
  {
    // The contained type is wrapped with no presence check, so this heading is always written. The
    // static call form is equivalent to the extension-method form used elsewhere.
    formatData.BeginIE("RRCConnectionRelease-v860ext-IEs",  IeRRCConnectionRelease_v860ext_IEs.GetValueText(ie.containedType));
    // Output for the contained type is nested here. Its heading label differs from this type's own
    // name.
    IeRRCConnectionRelease_v860ext_IEs.FormatIE(ie.containedType, formatData, context);
    formatData.EndIE();
  }

  /// <summary>
  /// Gets the value as readable text
  /// </summary>
  /// <param name="ie">The IE to format</param>
  /// <returns>The value as readable text</returns>
  public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_CCCH_v860ext_IEs ie)
  {
   // The wrapper has no value of its own. All visible content comes from the contained type.
   return String.Empty;
  }

  /// <summary>
  /// Gets the name of the message
  /// </summary>
  /// <param name="ie">The IE to get the name</param>
  /// <returns>The name</returns>
  public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRelease_CCCH_v860ext_IEs ie)
  {
   // Unlike the other names, this one uses hyphens, matching the label style written by FormatIE.
   return @"RRCConnectionRelease-CCCH-v860ext-IEs";
  }
 }

}
