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
 /// Formats the message IE Measurement Report v970ext IEs
 /// </summary>
 [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementReport_v970ext_IEs
 {
  /// <summary>
  /// Formats the IE
  /// </summary>
  /// <param name="ie">The IE</param>
  /// <param name="formatData">The format data</param>
  /// <param name="context">The context</param>
  public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_v970ext_IEs ie, FormatData formatData, TextDecoderContext context)
  {
   // The identity is the only element in this extension. When it is absent, FormatIE writes
   // nothing, and the enclosing heading is left with no children.
   if (ie.OptionalmeasurementIdentity != null)
   {
    formatData.BeginIE("measurementIdentity",  IeMeasurementIdentityExt.GetValueText(ie.OptionalmeasurementIdentity));
    ie.OptionalmeasurementIdentity.FormatIE(formatData, context);
    formatData.EndIE();
   }
  }

  /// <summary>
  /// Gets the value as readable text
  /// </summary>
  /// <param name="ie">The IE to format</param>
  /// <returns>The value as readable text</returns>
  public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_v970ext_IEs ie)
  {
   // No value text is produced for this container. The parent heading for it therefore shows only
   // its label.
   return String.Empty;
  }

  /// <summary>
  /// Gets the name of the message
  /// </summary>
  /// <param name="ie">The IE to get the name</param>
  /// <returns>The name</returns>
  public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_v970ext_IEs ie)
  {
   // The name is fixed and does not depend on which optional element was decoded.
   return @"MeasurementReport_v970ext_IEs";
  }
 }


}
