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
   public static class IeInterFreqEventList_r6
   {
      /// <summary>
      /// Format the InterFreqEventList_r6 Message (IE)
      /// </summary>
      /// <param name="ie"></param>
      /// <param name="formatData"></param>
      /// <param name="context"></param>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqEventList_r6 ie, FormatData formatData, TextDecoderContext context)
      {
         string itemText = String.Empty;
         if (ie._sequence_1 != null)
         {
            formatData.BeginArray( "InterFreqEventList-r6", String.Empty);
            foreach (NORRIRA.Decoder.Messages.L3.IeInterFreqEvent_r6 item in ie._sequence_1)
            {
               formatData.BeginArrayItem(itemText);
               IeInterFreqEvent_r6.FormatIE(item, formatData, context);
               formatData.EndArrayItem();
            }
            formatData.EndArray();
         }
      }
      
      /// <summary>
      /// Returns the InterFreqEventList_r6 Message value as a single line (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqEventList_r6 ie)
      {
         return String.Empty;
      }
      
      /// <summary>
      /// Returns the InterFreqEventList_r6 Message name (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqEventList_r6 ie)
      {
         return "InterFreqEventList_r6";
      }
   }
}
