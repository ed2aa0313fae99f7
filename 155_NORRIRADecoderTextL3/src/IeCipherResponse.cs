using System.CodeDom.Compiler;

using NORRIRA.Decoder.Text.L3.Tables;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeCipherResponse
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCipherResponse ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("CR", string.Format("({0}) {1}", (object) ie.cr, (object) NORRIRA.Decoder.Text.L3.Tables.crTable.Lookup(ie.cr)));
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCipherResponse ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCipherResponse ie)
    {
      return "Cipher Response";
    }
  }
}
