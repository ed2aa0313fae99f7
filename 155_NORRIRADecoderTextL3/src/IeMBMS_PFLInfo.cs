using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{ 
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public static class IeMBMS_PFLInfo
 {

 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_PFLInfo ie, FormatData formatData, TextDecoderContext context)
 {
   formatData.BeginIE("FrequencyInfo", IeFrequencyInfo.GetValueText(ie.containedType));
   IeFrequencyInfo.FormatIE(ie.containedType, formatData, context);
   formatData.EndIE();
 }

 public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_PFLInfo ie)
 {
   return string.Empty;}

 public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_PFLInfo ie)
 {
   return @"MBMS-PFLInfo";
 }
 }
}
