namespace NORRIRA.Decoder.Text.L3
{
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeMeasuredResults_v860ext
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasuredResults_v860ext ie, FormatData formatData, TextDecoderContext context)
    {
      string MeasuredResults_v860extString = string.Empty; if (ie._choice_2 == (int)0) MeasuredResults_v860extString = "ue-positioning-MeasuredResults"; else MeasuredResults_v860extString = "ERROR Unknown choice"; formatData.AddField("MeasuredResults-v860ext", MeasuredResults_v860extString);
      if (ie.Optionalue_positioning_MeasuredResults != null)
      { formatData.BeginIE("ue-positioning-MeasuredResults", IeUE_Positioning_MeasuredResults_v860ext.GetValueText(ie.Optionalue_positioning_MeasuredResults)); IeUE_Positioning_MeasuredResults_v860ext.FormatIE(ie.Optionalue_positioning_MeasuredResults, formatData, context); formatData.EndIE(); }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasuredResults_v860ext ie)
    {
      string retVal = string.Empty;
      return retVal;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasuredResults_v860ext ie)
    {
      return "MeasuredResults_v860ext";
    }
  }
}
