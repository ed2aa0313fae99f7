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
   public static class IeNonContiguousMultiCellCombinationList
   {
      /// <summary>
      /// Format the NonContiguousMultiCellCombinationList Message (IE)
      /// </summary>
      /// <param name="ie"></param>
      /// <param name="formatData"></param>
      /// <param name="context"></param>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNonContiguousMultiCellCombinationList ie, FormatData formatData, TextDecoderContext context)
      {
         string itemText = String.Empty;
         if (ie._sequence_1 != null)
         {
            formatData.BeginArray( "NonContiguousMultiCellCombinationList", String.Empty);
            foreach (NORRIRA.Decoder.Messages.L3.IeNonContiguousMultiCell item in ie._sequence_1)
            {
               formatData.BeginArrayItem(itemText);
               IeNonContiguousMultiCell.FormatIE(item, formatData, context);
               formatData.EndArrayItem();
            }
            formatData.EndArray();
         }
      }
      
      /// <summary>
      /// Returns the NonContiguousMultiCellCombinationList Message value as a single line (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNonContiguousMultiCellCombinationList ie)
      {
         return String.Empty;
      }
      
      /// <summary>
      /// Returns the NonContiguousMultiCellCombinationList Message name (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNonContiguousMultiCellCombinationList ie)
      {
         return "NonContiguousMultiCellCombinationList";
      }
   }
}
