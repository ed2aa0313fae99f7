namespace NORRIRA.Decoder.Text.L3
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IePUSCH_SysInfoList_LCR_r4
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_LCR_r4 ie, FormatData formatData, TextDecoderContext context)
    {
      string value = (string)String.Empty;
      if (ie._sequence_1 != null) {
        formatData.BeginArray("PUSCH-SysInfoList-LCR-r4", String.Empty);
        foreach (var arrayItem in ie._sequence_1)
        {
          formatData.BeginArrayItem(value);
          IePUSCH_SysInfo_LCR_r4.FormatIE(arrayItem, formatData, context);
          formatData.EndArrayItem();
        }
        formatData.EndArray(); }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_LCR_r4 ie)
    {
      string retVal = string.Empty;
      return retVal;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IePUSCH_SysInfoList_LCR_r4 ie)
    {
      return "PUSCH_SysInfoList_LCR_r4";
    }
  }
}
