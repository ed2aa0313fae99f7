using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{ 
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
 public static class IeUTRAN_TDD_FrequencyList
 {

 public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUTRAN_TDD_FrequencyList ie, FormatData formatData, TextDecoderContext context)
 {
   string arrayAndIndex = string.Empty;
   if (ie._sequence_1 != null)
    {
    formatData.BeginArray("UTRAN-TDD-FrequencyList", string.Empty);
     {
      foreach (var collection_o in ie._sequence_1)
      {
        formatData.BeginArrayItem(arrayAndIndex);
        IeUTRAN_TDD_Frequency.FormatIE(collection_o, formatData, context);
        formatData.EndArrayItem();
      }
     }
   formatData.EndArray();
   }
 }

 public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUTRAN_TDD_FrequencyList ie)
 {
   return string.Empty;}

 public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUTRAN_TDD_FrequencyList ie)
 {
   return @"UTRAN_TDD_FrequencyList";
 }
 }
}
