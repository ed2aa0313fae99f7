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
   public static class IeNewInterFreqCellSI_ECN0_LCR_r4
   {
      /// <summary>
      /// Format the NewInterFreqCellSI_ECN0_LCR_r4 Message (IE)
      /// </summary>
      /// <param name="ie"></param>
      /// <param name="formatData"></param>
      /// <param name="context"></param>
      public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_ECN0_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
      {
         if (ie.OptionalinterFreqCellID != null)
         {
            formatData.BeginIE( "interFreqCellID", IeInterFreqCellID.GetValueText(ie.OptionalinterFreqCellID));
            IeInterFreqCellID.FormatIE(ie.OptionalinterFreqCellID, formatData, context);
            formatData.EndIE();
         }
         if (ie.OptionalfrequencyInfo != null)
         {
            formatData.BeginIE( "frequencyInfo", IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
            IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
            formatData.EndIE();
         }
         formatData.BeginIE( "cellInfo", IeCellInfoSI_ECN0_LCR_r4.GetValueText(ie.cellInfo));
         IeCellInfoSI_ECN0_LCR_r4.FormatIE(ie.cellInfo, formatData, context);
         formatData.EndIE();
      }
      
      /// <summary>
      /// Returns the NewInterFreqCellSI_ECN0_LCR_r4 Message value as a single line (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_ECN0_LCR_r4 ie)
      {
         return String.Empty;
      }
      
      /// <summary>
      /// Returns the NewInterFreqCellSI_ECN0_LCR_r4 Message name (IE)
      /// </summary>
      /// <param name="ie"></param>
      public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewInterFreqCellSI_ECN0_LCR_r4 ie)
      {
         return "NewInterFreqCellSI_ECN0_LCR_r4";
      }
   }
}
