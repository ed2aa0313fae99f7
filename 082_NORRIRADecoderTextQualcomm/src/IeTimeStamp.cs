namespace NORRIRA.Decoder.Text.Qualcomm
{
   using System;
   using System.Text;
   using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Framework.Text;

   /// <summary>
   /// Provides textual formatting functionality for the TimeStamp IE message.
   /// </summary>
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeTimeStamp
   {
      /// <summary>
      /// Formats the IE data to text.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      /// <param name="formatData">Data container receiving the formatted output.</param>
      /// <param name="context">Decoder context.</param>
      public static void FormatIE
      (
          this Messages.Qualcomm.IeTimeStamp ie
         ,FormatData formatData
         ,TextDecoderContext context
      )
      {
          formatData.AddField("SubFrame", ie.SubFrame);

          string str = string.Empty;
          str = string.Format("{0}", Tables.SlotNumberTable.Lookup(ie.SlotNumber));
          formatData.AddField("SlotNumber", str);

         
      }//FormateIE

      /// <summary>
      /// Returns the textual values of the IE data.
      /// </summary>
      /// <param name="ie">Instance of the IE.</param>
      public static string GetValueText
      (
         this Messages.Qualcomm.IeTimeStamp ie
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
         this Messages.Qualcomm.IeTimeStamp ie
      )
      {
          return "TimeStamp";
      }//GetName
   }//IeTimeStamp
}//NORRIRA.Decoder.Text.Qualcomm
