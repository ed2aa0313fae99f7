using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{ 
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public static class IeDomainSpecificAccessRestrictionForSharedNetwork_v670ext
 {

 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDomainSpecificAccessRestrictionForSharedNetwork_v670ext ie, FormatData formatData, TextDecoderContext context)
 {
   String choiceText;
   choiceText = string.Empty;
   if (ie._choice_2 == 0) { choiceText = "domainSpecificAccessRestictionList"; }
   else if (ie._choice_2 == 1) { choiceText = "domainSpecificAccessRestictionParametersForAll"; }
   else { choiceText = "ERROR Unknown choice"; }
   formatData.AddField("DomainSpecificAccessRestrictionForSharedNetwork-v670ext", choiceText);
   if (ie.OptionaldomainSpecificAccessRestictionList != null)
   {
     formatData.BeginIE("domainSpecificAccessRestictionList", IeDomainSpecificAccessRestrictionList_v670ext.GetValueText(ie.OptionaldomainSpecificAccessRestictionList));
     IeDomainSpecificAccessRestrictionList_v670ext.FormatIE(ie.OptionaldomainSpecificAccessRestictionList, formatData, context);
     formatData.EndIE();
   }
   if (ie.OptionaldomainSpecificAccessRestictionParametersForAll != null)
   {
     formatData.BeginIE("domainSpecificAccessRestictionParametersForAll", IeDomainSpecificAccessRestrictionParam_v670ext.GetValueText(ie.OptionaldomainSpecificAccessRestictionParametersForAll));
     IeDomainSpecificAccessRestrictionParam_v670ext.FormatIE(ie.OptionaldomainSpecificAccessRestictionParametersForAll, formatData, context);
     formatData.EndIE();
   }
 }

 public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeDomainSpecificAccessRestrictionForSharedNetwork_v670ext ie)
 {
   return string.Empty;}

 public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDomainSpecificAccessRestrictionForSharedNetwork_v670ext ie)
 {
   return @"DomainSpecificAccessRestrictionForSharedNetwork_v670ext";
 }
 }
}
