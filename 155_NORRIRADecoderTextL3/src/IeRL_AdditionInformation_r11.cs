using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{ 
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public static class IeRL_AdditionInformation_r11
 {

 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_r11 ie, FormatData formatData, TextDecoderContext context)
 {
   formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.primaryCPICH_Info));
   IePrimaryCPICH_Info.FormatIE(ie.primaryCPICH_Info, formatData, context);
   formatData.EndIE();
   if (ie.Optionalcell_Id != null)
   {
     formatData.BeginIE("cell-Id", IeCellIdentity.GetValueText(ie.Optionalcell_Id));
     IeCellIdentity.FormatIE(ie.Optionalcell_Id, formatData, context);
     formatData.EndIE();
   }
   String choiceText;
   choiceText = string.Empty;
   if (ie._choice_2 == 0) { choiceText = "dl-DPCH-InfoPerRL"; }
   else if (ie._choice_2 == 1) { choiceText = "dl-FDPCH-InfoPerRL"; }
   else { choiceText = "ERROR Unknown choice"; }
   formatData.AddField("dl-dpchInfo", choiceText);
   if (ie.Optionaldl_DPCH_InfoPerRL != null)
   {
     formatData.BeginIE("dl-DPCH-InfoPerRL", IeDL_DPCH_InfoPerRL_r5.GetValueText(ie.Optionaldl_DPCH_InfoPerRL));
     IeDL_DPCH_InfoPerRL_r5.FormatIE(ie.Optionaldl_DPCH_InfoPerRL, formatData, context);
     formatData.EndIE();
   }
   if (ie.Optionaldl_FDPCH_InfoPerRL != null)
   {
     formatData.BeginIE("dl-FDPCH-InfoPerRL", IeDL_FDPCH_InfoPerRL_r7.GetValueText(ie.Optionaldl_FDPCH_InfoPerRL));
     IeDL_FDPCH_InfoPerRL_r7.FormatIE(ie.Optionaldl_FDPCH_InfoPerRL, formatData, context);
     formatData.EndIE();
   }
   if (ie.Optionale_HICH_Information != null)
   {
     formatData.BeginIE("e-HICH-Information", IeE_HICH_Information_r11.GetValueText(ie.Optionale_HICH_Information));
     IeE_HICH_Information_r11.FormatIE(ie.Optionale_HICH_Information, formatData, context);
     formatData.EndIE();
   }
   if (ie.Optionale_RGCH_Information != null)
   {
     formatData.BeginIE("e-RGCH-Information", IeE_RGCH_Information.GetValueText(ie.Optionale_RGCH_Information));
     IeE_RGCH_Information.FormatIE(ie.Optionale_RGCH_Information, formatData, context);
     formatData.EndIE();
   }
   if (ie.Optionalf_TPICH_Information != null)
   {
     formatData.BeginIE("f-TPICH-Information", IeF_TPICH_Information.GetValueText(ie.Optionalf_TPICH_Information));
     IeF_TPICH_Information.FormatIE(ie.Optionalf_TPICH_Information, formatData, context);
     formatData.EndIE();
   }
   if (ie.OptionaltargetCellPreconfigInfo != null)
   {
     formatData.BeginIE("targetCellPreconfigInfo", IeTargetCellPreconfigInfo_r11.GetValueText(ie.OptionaltargetCellPreconfigInfo));
     IeTargetCellPreconfigInfo_r11.FormatIE(ie.OptionaltargetCellPreconfigInfo, formatData, context);
     formatData.EndIE();
   }
 }

 public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_r11 ie)
 {
   return string.Empty;}

 public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_r11 ie)
 {
   return @"RL_AdditionInformation_r11";
 }
 }
}
