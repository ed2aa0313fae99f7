using System.CodeDom.Compiler;

using NORRIRA.Decoder.Text.L3.Tables;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeMobileTimeDifference
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMobileTimeDifference ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("Time difference", ie.TimeDiff);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMobileTimeDifference ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMobileTimeDifference ie)
    {
      return "Mobile Time Difference";
    }
  }
}
