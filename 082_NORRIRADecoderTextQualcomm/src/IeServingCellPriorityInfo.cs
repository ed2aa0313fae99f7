namespace NORRIRA.Decoder.Text.Qualcomm
{
   using System;
   using System.Text;
   using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Framework.Text;

   /// <summary>
   /// Provides textual formatting functionality for the ServingCellPriorityInfo IE message.
   /// </summary>
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeServingCellPriorityInfo
   {
      /// <summary>
      /// Formats the IE data to text.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      /// <param name="formatData">Data container receiving the formatted output.</param>
      /// <param name="context">Decoder context.</param>
      public static void FormatIE
      (
          this Messages.Qualcomm.IeServingCellPriorityInfo ie
         ,FormatData formatData
         ,TextDecoderContext context
      )
      {
          formatData.AddField("Priority", ie.Priority);
          formatData.AddField("Uarfcn", ie.Uarfcn);
          formatData.AddField("PrioritySearchThreshold", ie.PrioritySearchThreshold);
          formatData.AddField("ThresholdServingLow", ie.ThresholdServingLow);
      }//FormateIE

      /// <summary>
      /// Returns the textual values of the IE data.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      public static string GetValueText
      (
         this Messages.Qualcomm.IeServingCellPriorityInfo ie
      )
      {
          return String.Empty;
      }//GetValueText

      /// <summary>
      /// Returns the IE name.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      public static string GetName
      (
         this Messages.Qualcomm.IeServingCellPriorityInfo ie
      )
      {
          return "ServingCellPriorityInfo";
      }//GetName
   }//IeServingCellPriorityInfo
}//NORRIRA.Decoder.Text.Qualcomm
