using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeCCGsmAdjacentScanChannels
  {
      public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeCCGsmAdjacentScanChannels ie, FormatData formatData, TextDecoderContext context)
      {
          formatData.AddField("IE Length", ie.IELength);
          formatData.AddField("Number of adjacent Channels", ie.NumberOfAdjacentChannels);
      }
      

      public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeCCGsmAdjacentScanChannels ie)
      {
          return "";
      }

      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeCCGsmAdjacentScanChannels ie)
      {
          return "CCGsmAdjacentScanChannels";
      }
  }
}
