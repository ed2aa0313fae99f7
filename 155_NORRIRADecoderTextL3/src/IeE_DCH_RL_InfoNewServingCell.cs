using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{ 
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public static class IeE_DCH_RL_InfoNewServingCell
 {

 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoNewServingCell ie, FormatData formatData, TextDecoderContext context)
 {
   formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.primaryCPICH_Info));
   IePrimaryCPICH_Info.FormatIE(ie.primaryCPICH_Info, formatData, context);
   formatData.EndIE();
   formatData.BeginIE("e-AGCH-Information", IeE_AGCH_Information.GetValueText(ie.e_AGCH_Information));
   IeE_AGCH_Information.FormatIE(ie.e_AGCH_Information, formatData, context);
   formatData.EndIE();
   if (ie.OptionalservingGrant != null)
   {
   if (ie.OptionalservingGrant.Optionalvalue != null)
   {
   formatData.AddField("value", ie.OptionalservingGrant.Optionalvalue);
   }
   String grantSelectorText;
   grantSelectorText = string.Empty;
   if (ie.OptionalservingGrant.primary_Secondary_GrantSelector == NORRIRA.Decoder.Messages.L3.IePrimary_Secondary_GrantSelector.primary) { grantSelectorText = "primary"; }
   else if (ie.OptionalservingGrant.primary_Secondary_GrantSelector == NORRIRA.Decoder.Messages.L3.IePrimary_Secondary_GrantSelector.secondary) { grantSelectorText = "secondary"; }
   else { grantSelectorText = "ERROR Unknown enum"; }
   formatData.AddField("primary-Secondary-GrantSelector", grantSelectorText);
   }
   if (ie.Optionale_DPCCH_DPCCH_PowerOffset != null)
   {
     formatData.BeginIE("e-DPCCH-DPCCH-PowerOffset", IeE_DPCCH_DPCCH_PowerOffset.GetValueText(ie.Optionale_DPCCH_DPCCH_PowerOffset));
     IeE_DPCCH_DPCCH_PowerOffset.FormatIE(ie.Optionale_DPCCH_DPCCH_PowerOffset, formatData, context);
     formatData.EndIE();
   }
   if (ie.Optionalreference_E_TFCIs != null)
   {
     formatData.BeginIE("reference-E-TFCIs", IeE_DPDCH_Reference_E_TFCIList.GetValueText(ie.Optionalreference_E_TFCIs));
     IeE_DPDCH_Reference_E_TFCIList.FormatIE(ie.Optionalreference_E_TFCIs, formatData, context);
     formatData.EndIE();
   }
   if (ie.OptionalpowerOffsetForSchedInfo != null)
   {
   formatData.AddField("powerOffsetForSchedInfo", ie.OptionalpowerOffsetForSchedInfo);
   }
   if (ie.OptionalthreeIndexStepThreshold != null)
   {
   formatData.AddField("threeIndexStepThreshold", ie.OptionalthreeIndexStepThreshold);
   }
   if (ie.OptionaltwoIndexStepThreshold != null)
   {
   formatData.AddField("twoIndexStepThreshold", ie.OptionaltwoIndexStepThreshold);
   }
   if (ie.Optionale_HICH_Information != null)
   {
     formatData.BeginIE("e-HICH-Information", IeE_HICH_Information.GetValueText(ie.Optionale_HICH_Information));
     IeE_HICH_Information.FormatIE(ie.Optionale_HICH_Information, formatData, context);
     formatData.EndIE();
   }
   if (ie.Optionale_RGCH_Info != null)
   {
   String choiceText;
   choiceText = string.Empty;
   if (ie.Optionale_RGCH_Info._choice_2 == 0) { choiceText = "e-RGCH-Information"; }
   else if (ie.Optionale_RGCH_Info._choice_2 == 1) { choiceText = "releaseIndicator"; }
   else { choiceText = "ERROR Unknown choice"; }
   formatData.AddField("e-RGCH-Info", choiceText);
   if (ie.Optionale_RGCH_Info.Optionale_RGCH_Information != null)
   {
     formatData.BeginIE("e-RGCH-Information", IeE_RGCH_Information.GetValueText(ie.Optionale_RGCH_Info.Optionale_RGCH_Information));
     IeE_RGCH_Information.FormatIE(ie.Optionale_RGCH_Info.Optionale_RGCH_Information, formatData, context);
     formatData.EndIE();
   }
   }
 }

 public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoNewServingCell ie)
 {
   return string.Empty;}

 public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_DCH_RL_InfoNewServingCell ie)
 {
   return @"E_DCH_RL_InfoNewServingCell";
 }
 }
}
