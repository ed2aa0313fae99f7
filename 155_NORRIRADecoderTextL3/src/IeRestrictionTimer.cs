using System.CodeDom.Compiler;

using NORRIRA.Decoder.Text.L3.Tables;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeRestrictionTimer
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRestrictionTimer ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("Value Part", string.Format("{0}s", (object) (10 + ie.valuePart * 10)));
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRestrictionTimer ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRestrictionTimer ie)
    {
      return "Restriction Timer";
    }
  }
}
