using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeCCWcdmaRssiParameters
  {
      public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeCCWcdmaRssiParameters ie, FormatData formatData, TextDecoderContext context)
      {
          formatData.AddField("Mode", "" + ie.Mode + " (" + TvpWasRSSIModeTypeTable.Lookup(ie.Mode) + ")");
          formatData.AddField("Noise floor", ie.Noisefloor);
      }
      

      public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeCCWcdmaRssiParameters ie)
      {
          return "";
      }

      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeCCWcdmaRssiParameters ie)
      {
          return "CCWCDMARSSI Parameters";
      }
  }
}
