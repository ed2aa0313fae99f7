using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{ 
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public static class IeSysInfoType5_v8b0ext_IEs
 {

 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v8b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
 {
   if (ie.OptionaltresetUsageIndicator != null)
   {
     formatData.BeginIE("tresetUsageIndicator: true", IeDummyIE.GetValueText(ie.OptionaltresetUsageIndicator));
     IeDummyIE.FormatIE(ie.OptionaltresetUsageIndicator, formatData, context);
     formatData.EndIE();
   }
   if (ie.OptionalupPCHpositionInfo != null)
   {
     formatData.BeginIE("upPCHpositionInfo", IeUpPCHposition_LCR.GetValueText(ie.OptionalupPCHpositionInfo));
     IeUpPCHposition_LCR.FormatIE(ie.OptionalupPCHpositionInfo, formatData, context);
     formatData.EndIE();
   }
 }

 public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v8b0ext_IEs ie)
 {
   return string.Empty;}

 public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v8b0ext_IEs ie)
 {
   return @"SysInfoType5_v8b0ext_IEs";
 }
 }
}
