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
   public static class IeGPS_TOW_AssistList
   {
      /// <summary>
      /// Format the GPS_TOW_AssistList Message (IE)
      /// </summary>
      /// <param name="ie"></param>
      /// <param name="formatData"></param>
      /// <param name="context"></param>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGPS_TOW_AssistList ie, FormatData formatData, TextDecoderContext context)
      {
         string valuePrefix = String.Empty;
         if (ie._sequence_1 != null)
         {
            formatData.BeginArray( "GPS-TOW-AssistList", String.Empty);
            foreach (NORRIRA.Decoder.Messages.L3.IeGPS_TOW_Assist item in ie._sequence_1)
            {
               formatData.BeginArrayItem(valuePrefix);
               IeGPS_TOW_Assist.FormatIE(item, formatData, context);
               formatData.EndArrayItem();
            }
            formatData.EndArray();
         }
      }
      
      /// <summary>
      /// Returns the GPS_TOW_AssistList Message value as a single line (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGPS_TOW_AssistList ie)
      {
         return String.Empty;
      }
      
      /// <summary>
      /// Returns the GPS_TOW_AssistList Message name (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGPS_TOW_AssistList ie)
      {
         return "GPS_TOW_AssistList";
      }
   }
}
