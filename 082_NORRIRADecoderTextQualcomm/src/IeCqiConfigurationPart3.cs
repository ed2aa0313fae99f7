using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeCqiConfigurationPart3
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeCqiConfigurationPart3 ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("CqiPmiConfigIndex", (object) ie.CqiPmiConfigIndex);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeCqiConfigurationPart3 ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeCqiConfigurationPart3 ie)
    {
      return "CqiConfiguration - Part 3/6";
    }
  }
}
