namespace NORRIRA.Decoder.Text.L3
{
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeRL_AdditionInformation_v890ext
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_v890ext ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionaltargetCellPreconfigInfo != null)
      { formatData.BeginIE("targetCellPreconfigInfo", IeTargetCellPreconfigInfo_v890ext.GetValueText(ie.OptionaltargetCellPreconfigInfo)); IeTargetCellPreconfigInfo_v890ext.FormatIE(ie.OptionaltargetCellPreconfigInfo, formatData, context); formatData.EndIE(); }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_v890ext ie)
    {
      string retVal = string.Empty;
      return retVal;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_v890ext ie)
    {
      return "RL_AdditionInformation_v890ext";
    }
  }
}
