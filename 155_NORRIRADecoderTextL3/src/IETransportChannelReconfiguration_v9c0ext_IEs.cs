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
 /// Formats the message IE Transport Channel Reconfiguration v9c0ext IEs
 /// </summary>
 [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransportChannelReconfiguration_v9c0ext_IEs
 {
  /// <summary>
  /// Formats the IE
  /// </summary>
  /// <param name="ie">The IE</param>
  /// <param name="formatData">The format data</param>
  /// <param name="context">The context</param>
  public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v9c0ext_IEs ie, FormatData formatData, TextDecoderContext context)
  {
   if (ie.Optionaldl_AddReconfTransChInfoList != null)
   {
    // The label matches the non-extension list label, but this uses the TDD128 v9c0ext formatter.
    // Swapping in another formatter would render the extension's contents with the wrong
    // structure.
    formatData.BeginIE("dl-AddReconfTransChInfoList",  IeDL_AddReconfTransChInfoList_TDD128_v9c0ext.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
    ie.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context);
    formatData.EndIE();
   }
  }

  /// <summary>
  /// Gets the value as readable text
  /// </summary>
  /// <param name="ie">The IE to format</param>
  /// <returns>The value as readable text</returns>
  public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v9c0ext_IEs ie)
  {
   // The container carries no value of its own, so the heading that the parent writes for it shows
   // an empty value.
   return String.Empty;
  }

  /// <summary>
  /// Gets the name of the message
  /// </summary>
  /// <param name="ie">The IE to get the name</param>
  /// <returns>The name</returns>
  public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v9c0ext_IEs ie)
  {
   // The name is constant and does not read the element's contents.
   return @"TransportChannelReconfiguration_v9c0ext_IEs";
  }
 }


}
