namespace NORRIRA.Decoder.Text.Qualcomm
{
   using System.Text;
   using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Framework.Text;

   /// <summary>
   /// Provides textual formatting functionality for the InterFreqPriorityInfo IE message.
   /// </summary>
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeInterFreqPriorityInfo
   {
      /// <summary>
      /// Formats the IE data to text.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      /// <param name="formatData">Data container receiving the formatted output.</param>
      /// <param name="context">Decoder context.</param>
      public static void FormatIE
      (
          this Messages.Qualcomm.IeInterFreqPriorityInfo ie
         ,FormatData formatData
         ,TextDecoderContext context
      )
      {
          formatData.AddField("Uarfcn", ie.Uarfcn);
          formatData.AddField("Priority", ie.Priority);
          formatData.AddField("ThreshxHigh", ie.ThreshxHigh);
          formatData.AddField("ThreshxLow", ie.ThreshxLow);
          formatData.AddField("qRxLevMinTdd", ie.qRxLevMinTdd);
      }//FormateIE

      /// <summary>
      /// Returns the textual values of the IE data.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      public static string GetValueText
      (
         this Messages.Qualcomm.IeInterFreqPriorityInfo ie
      )
      {
          return "";
      }//GetValueText

      /// <summary>
      /// Returns the IE name.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      public static string GetName
      (
         this Messages.Qualcomm.IeInterFreqPriorityInfo ie
      )
      {
          return "InterFreqPriorityInfo";
      }//GetName
   }//IeInterFreqPriorityInfo
}//NORRIRA.Decoder.Text.Qualcomm
