namespace NORRIRA.Decoder.Text.Qualcomm
{
   using System.Text;
   using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Framework.Text;

   /// <summary>
   /// Provides textual formatting functionality for the InterRatGsmPriorityInfo IE message.
   /// </summary>
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeInterRatGsmPriorityInfo
   {
      /// <summary>
      /// Formats the IE data to text.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      /// <param name="formatData">Data container receiving the formatted output.</param>
      /// <param name="context">Decoder context.</param>
      public static void FormatIE
      (
          this Messages.Qualcomm.IeInterRatGsmPriorityInfo ie
         ,FormatData formatData
         ,TextDecoderContext context
      )
      {
          formatData.AddField("Arfcn", ie.Arfcn);

          string str = string.Empty;
          str = string.Format("{0}", Tables.BandTable.Lookup(ie.Band));
          formatData.AddField("Band", str);
          formatData.AddField("Priority", ie.Priority);
          formatData.AddField("qRxLevMinGsm", ie.qRxLevMinGsm);
          formatData.AddField("ThreshxHigh", ie.ThreshxHigh);
          formatData.AddField("ThreshxLow", ie.ThreshxLow);
      }//FormateIE

      /// <summary>
      /// Returns the textual values of the IE data.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      public static string GetValueText
      (
         this Messages.Qualcomm.IeInterRatGsmPriorityInfo ie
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
         this Messages.Qualcomm.IeInterRatGsmPriorityInfo ie
      )
      {
          return "InterRatGsmPriorityInfo";
      }//GetName
   }//IeInterRatGsmPriorityInfo
}//NORRIRA.Decoder.Text.Qualcomm
