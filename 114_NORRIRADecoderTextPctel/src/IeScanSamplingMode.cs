using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel;



namespace NORRIRA.Decoder.Text.Pctel
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IeScanSamplingMode
   {

 
      public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeScanSamplingMode ie, FormatData formatData, TextDecoderContext context)
      {
         string str = string.Empty;

         {
            str = String.Format("{0}", NORRIRA.Decoder.Text.Pctel.Tables.ScanSamplingModeValueTable.Lookup(ie.Value));
            formatData.AddField("Value", str);
         }
      }

      public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeScanSamplingMode ie)
      {
         return string.Empty;
      }

      public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeScanSamplingMode ie)
      {
         return "Scan Sampling Mode";
      }
   }
}
