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
 /// Formats the message IE Measurement Control v5b0ext IEs
 /// </summary>
 [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementControl_v5b0ext_IEs
 {
  /// <summary>
  /// Formats the IE
  /// </summary>
  /// <param name="ie">The IE</param>
  /// <param name="formatData">The format data</param>
  /// <param name="context">The context</param>
  public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v5b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
  {
   // The indication is the only element. If it is absent, this extension adds nothing under its
   // parent heading.
   if (ie.OptionalinterRATCellInfoIndication != null)
   {
    // The value text is placed on the heading line, and FormatIE then adds nested children. EndIE
    // must close the element before any sibling is written.
    formatData.BeginIE("interRATCellInfoIndication",  IeInterRATCellInfoIndication.GetValueText(ie.OptionalinterRATCellInfoIndication));
    ie.OptionalinterRATCellInfoIndication.FormatIE(formatData, context);
    formatData.EndIE();
   }
  }

  /// <summary>
  /// Gets the value as readable text
  /// </summary>
  /// <param name="ie">The IE to format</param>
  /// <returns>The value as readable text</returns>
  public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v5b0ext_IEs ie)
  {
   // No value text exists for this container, so the parent heading shows just the label.
   return String.Empty;
  }

  /// <summary>
  /// Gets the name of the message
  /// </summary>
  /// <param name="ie">The IE to get the name</param>
  /// <returns>The name</returns>
  public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v5b0ext_IEs ie)
  {
   // The name is constant and does not read the element.
   return @"MeasurementControl_v5b0ext_IEs";
  }
 }

}
