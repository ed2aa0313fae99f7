using System.CodeDom.Compiler;

using NORRIRA.Decoder.Text.L3.Tables;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeSuspensionCause
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSuspensionCause ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("Value", string.Format("({0}) {1}", (object) ie.value, (object) NORRIRA.Decoder.Text.L3.Tables.SuspensionCauseTable.Lookup(ie.value)));
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSuspensionCause ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSuspensionCause ie)
    {
      return "Suspension cause";
    }
  }
}
