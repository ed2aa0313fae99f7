using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{ 
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public static class IePDCP_Capability_r5_ext2
 {

 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDCP_Capability_r5_ext2 ie, FormatData formatData, TextDecoderContext context)
 {
   if (ie.OptionallosslessDLRLC_PDUSizeChange != null)
   {
     formatData.BeginIE("losslessDLRLC-PDUSizeChange: true", IeDummyIE.GetValueText(ie.OptionallosslessDLRLC_PDUSizeChange));
     IeDummyIE.FormatIE(ie.OptionallosslessDLRLC_PDUSizeChange, formatData, context);
     formatData.EndIE();
   }
 }

 public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IePDCP_Capability_r5_ext2 ie)
 {
   return string.Empty;}

 public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDCP_Capability_r5_ext2 ie)
 {
   return @"PDCP_Capability_r5_ext2";
 }
 }
}
