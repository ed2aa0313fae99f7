using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{ 
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public static class IeMeasuredResultsOnSecUlFreq
 {

 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsOnSecUlFreq ie, FormatData formatData, TextDecoderContext context)
 {
   formatData.BeginIE("intraFreqMeasuredResultsList", IeIntraFrequencyMeasuredResultsListOnSecULFreq.GetValueText(ie.intraFreqMeasuredResultsList));
   IeIntraFrequencyMeasuredResultsListOnSecULFreq.FormatIE(ie.intraFreqMeasuredResultsList, formatData, context);
   formatData.EndIE();
 }

 public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsOnSecUlFreq ie)
 {
   return string.Empty;}

 public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsOnSecUlFreq ie)
 {
   return @"MeasuredResultsOnSecUlFreq";
 }
 }
}
