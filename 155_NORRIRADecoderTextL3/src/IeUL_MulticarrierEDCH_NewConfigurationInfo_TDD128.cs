using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{ 
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public static class IeUL_MulticarrierEDCH_NewConfigurationInfo_TDD128
 {

 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_MulticarrierEDCH_NewConfigurationInfo_TDD128 ie, FormatData formatData, TextDecoderContext context)
 {
   if (ie.Optionaltsn_Length != null)
   {
     formatData.BeginIE("tsn-Length: tsn-14bits", IeDummyIE.GetValueText(ie.Optionaltsn_Length));
     IeDummyIE.FormatIE(ie.Optionaltsn_Length, formatData, context);
     formatData.EndIE();
   }
   if (ie.Optionalul_MulticarrierEDCH_Infolist != null)
   {
     formatData.BeginIE("ul-MulticarrierEDCH-Infolist", IeUL_MulticarrierEDCH_Infolist_TDD128.GetValueText(ie.Optionalul_MulticarrierEDCH_Infolist));
     IeUL_MulticarrierEDCH_Infolist_TDD128.FormatIE(ie.Optionalul_MulticarrierEDCH_Infolist, formatData, context);
     formatData.EndIE();
   }
   if (ie.Optionalul_MulticarrierEDCH_Deletelist != null)
   {
     formatData.BeginIE("ul-MulticarrierEDCH-Deletelist", IeUL_MulticarrierEDCH_Deletelist_TDD128.GetValueText(ie.Optionalul_MulticarrierEDCH_Deletelist));
     IeUL_MulticarrierEDCH_Deletelist_TDD128.FormatIE(ie.Optionalul_MulticarrierEDCH_Deletelist, formatData, context);
     formatData.EndIE();
   }
 }

 public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_MulticarrierEDCH_NewConfigurationInfo_TDD128 ie)
 {
   return string.Empty;}

 public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_MulticarrierEDCH_NewConfigurationInfo_TDD128 ie)
 {
   return @"UL_MulticarrierEDCH_NewConfigurationInfo_TDD128";
 }
 }
}
