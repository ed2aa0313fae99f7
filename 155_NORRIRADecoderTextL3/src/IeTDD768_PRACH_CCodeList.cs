using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeTDD768_PRACH_CCodeList
   {
      /// <summary>
      /// Format the TDD768_PRACH_CCodeList Message (IE)
      /// </summary>
      /// <param name="ie"></param>
      /// <param name="formatData"></param>
      /// <param name="context"></param>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTDD768_PRACH_CCodeList ie, FormatData formatData, TextDecoderContext context)
      {
         string s = String.Empty;
         if (ie._choice_2 == 0)
         {
            s = "sf32"; 
         }
         else if (ie._choice_2 == 1)
            {
               s = "sf16"; 
            }
         else
         {
            s = "ERROR Unknown choice"; 
         }
         formatData.AddField( "TDD768-PRACH-CCodeList", s);
         if (ie.Optionalsf32 != null)
         {
            String innerList = String.Empty;
            if (ie.Optionalsf32._sequence_1 != null)
            {
               formatData.BeginArray( "sf32", String.Empty);
               foreach (var item in ie.Optionalsf32._sequence_1)
               {
                  innerList = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.TDD768_PRACH_CCode32Table.Lookup(item));
                  formatData.BeginArrayItem(innerList);
                  formatData.EndArrayItem();
               }
               formatData.EndArray();
            }
         }
         if (ie.Optionalsf16 != null)
         {
            String innerList = String.Empty;
            if (ie.Optionalsf16._sequence_2 != null)
            {
               formatData.BeginArray( "sf16", String.Empty);
               foreach (var item in ie.Optionalsf16._sequence_2)
               {
                  innerList = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.TDD768_PRACH_CCode16Table.Lookup(item));
                  formatData.BeginArrayItem(innerList);
                  formatData.EndArrayItem();
               }
               formatData.EndArray();
            }
         }
      }
      
      /// <summary>
      /// Returns the TDD768_PRACH_CCodeList Message value as a single line (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTDD768_PRACH_CCodeList ie)
      {
         return String.Empty;
      }
      
      /// <summary>
      /// Returns the TDD768_PRACH_CCodeList Message name (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTDD768_PRACH_CCodeList ie)
      {
         return "TDD768_PRACH_CCodeList";
      }
      
   }
}
