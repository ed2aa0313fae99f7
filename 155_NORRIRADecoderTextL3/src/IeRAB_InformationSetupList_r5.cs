using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{ 
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public static class IeRAB_InformationSetupList_r5
 {

 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetupList_r5 ie, FormatData formatData, TextDecoderContext context)
 {
   string arrayAndIndex = string.Empty;
   if (ie._sequence_1 != null)
    {
    formatData.BeginArray("RAB-InformationSetupList-r5", string.Empty);
     {
      foreach (var collection_o in ie._sequence_1)
      {
        formatData.BeginArrayItem(arrayAndIndex);
        IeRAB_InformationSetup_r5.FormatIE(collection_o, formatData, context);
        formatData.EndArrayItem();
      }
     }
   formatData.EndArray();
   }
 }

 public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetupList_r5 ie)
 {
   return string.Empty;}

 public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetupList_r5 ie)
 {
   return @"RAB_InformationSetupList_r5";
 }
 }
}
