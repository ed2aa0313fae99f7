namespace NORRIRA.Decoder.Text.L3
{
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeRB_COUNT_C_MSB_Information
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_COUNT_C_MSB_Information ie, FormatData formatData, TextDecoderContext context)
    {
      { formatData.BeginIE("rb-Identity", IeRB_Identity.GetValueText(ie.rb_Identity)); IeRB_Identity.FormatIE(ie.rb_Identity, formatData, context); formatData.EndIE(); }
      { formatData.BeginIE("count-C-MSB-UL", IeCOUNT_C_MSB.GetValueText(ie.count_C_MSB_UL)); IeCOUNT_C_MSB.FormatIE(ie.count_C_MSB_UL, formatData, context); formatData.EndIE(); }
      { formatData.BeginIE("count-C-MSB-DL", IeCOUNT_C_MSB.GetValueText(ie.count_C_MSB_DL)); IeCOUNT_C_MSB.FormatIE(ie.count_C_MSB_DL, formatData, context); formatData.EndIE(); }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_COUNT_C_MSB_Information ie)
    {
      string retVal = string.Empty;
      return retVal;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_COUNT_C_MSB_Information ie)
    {
      return "RB_COUNT_C_MSB_Information";
    }
  }
}
