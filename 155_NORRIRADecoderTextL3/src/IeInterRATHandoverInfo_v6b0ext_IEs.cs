using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{ 
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public static class IeInterRATHandoverInfo_v6b0ext_IEs
 {

 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v6b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
 {
   if (ie.OptionalsupportForSIB11bis != null)
   {
     formatData.BeginIE("supportForSIB11bis: true", IeDummyIE.GetValueText(ie.OptionalsupportForSIB11bis));
     IeDummyIE.FormatIE(ie.OptionalsupportForSIB11bis, formatData, context);
     formatData.EndIE();
   }
 }

 public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v6b0ext_IEs ie)
 {
   return string.Empty;}

 public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v6b0ext_IEs ie)
 {
   return @"InterRATHandoverInfo_v6b0ext_IEs";
 }
 }
}
