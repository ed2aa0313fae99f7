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
 /// Formats the message IE Active Set Update v7g0ext IEs
 /// </summary>
 [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeActiveSetUpdate_v7g0ext_IEs
 {
  /// <summary>
  /// Formats the IE
  /// </summary>
  /// <param name="ie">The IE</param>
  /// <param name="formatData">The format data</param>
  /// <param name="context">The context</param>
  public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v7g0ext_IEs ie, FormatData formatData, TextDecoderContext context)
  {
   if (ie.OptionalmimoParameters != null)
   {
    // The MIMO parameters here go through the v7g0ext formatter, not the r9 one used in radio
    // bearer setup. This is because the decoded member types differ.
    formatData.BeginIE("mimoParameters",  IeMIMO_Parameters_v7g0ext.GetValueText(ie.OptionalmimoParameters));
    ie.OptionalmimoParameters.FormatIE(formatData, context);
    formatData.EndIE();
   }
  }

  /// <summary>
  /// Gets the value as readable text
  /// </summary>
  /// <param name="ie">The IE to format</param>
  /// <returns>The value as readable text</returns>
  public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v7g0ext_IEs ie)
  {
   // No value text is produced; everything shown for this extension comes from the nested
   // mimoParameters element.
   return String.Empty;
  }

  /// <summary>
  /// Gets the name of the message
  /// </summary>
  /// <param name="ie">The IE to get the name</param>
  /// <returns>The name</returns>
  public static string GetName(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_v7g0ext_IEs ie)
  {
   return @"ActiveSetUpdate_v7g0ext_IEs";
  }
 }


}
