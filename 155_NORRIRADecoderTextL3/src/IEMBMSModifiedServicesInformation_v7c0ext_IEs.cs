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
 /// Formats the message IE MBMS Modified Services Information v7c0ext IEs
 /// </summary>
 [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMSModifiedServicesInformation_v7c0ext_IEs
 {
  /// <summary>
  /// Formats the IE
  /// </summary>
  /// <param name="ie">The IE</param>
  /// <param name="formatData">The format data</param>
  /// <param name="context">The context</param>
  public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMSModifiedServicesInformation_v7c0ext_IEs ie, FormatData formatData, TextDecoderContext context)
  {
   // The modified service list is the only element. When it is absent, this extension produces no
   // lines beneath its parent heading.
   if (ie.OptionalmodifiedServiceList != null)
   {
    // This uses the LCR v7c0ext list formatter, so list entries are rendered by that type's
    // FormatIE, nested under this heading.
    formatData.BeginIE("modifiedServiceList",  IeMBMS_ModifiedServiceList_LCR_v7c0ext.GetValueText(ie.OptionalmodifiedServiceList));
    ie.OptionalmodifiedServiceList.FormatIE(formatData, context);
    formatData.EndIE();
   }
  }

  /// <summary>
  /// Gets the value as readable text
  /// </summary>
  /// <param name="ie">The IE to format</param>
  /// <returns>The value as readable text</returns>
  public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMSModifiedServicesInformation_v7c0ext_IEs ie)
  {
   // Empty value text means the parent heading for this extension shows only the label.
   return String.Empty;
  }

  /// <summary>
  /// Gets the name of the message
  /// </summary>
  /// <param name="ie">The IE to get the name</param>
  /// <returns>The name</returns>
  public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMSModifiedServicesInformation_v7c0ext_IEs ie)
  {
   // The name is fixed and independent of whether the list was decoded.
   return @"MBMSModifiedServicesInformation_v7c0ext_IEs";
  }
 }


}
