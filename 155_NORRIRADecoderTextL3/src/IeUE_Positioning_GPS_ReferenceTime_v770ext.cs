namespace NORRIRA.Decoder.Text.L3
{
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeUE_Positioning_GPS_ReferenceTime_v770ext
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_ReferenceTime_v770ext ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty != null)
      { formatData.BeginIE("ue-Positioning-GPS-ReferenceTimeUncertainty", IeUE_Positioning_GPS_ReferenceTimeUncertainty.GetValueText(ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty)); IeUE_Positioning_GPS_ReferenceTimeUncertainty.FormatIE(ie.Optionalue_Positioning_GPS_ReferenceTimeUncertainty, formatData, context); formatData.EndIE(); }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_ReferenceTime_v770ext ie)
    {
      string retVal = string.Empty;
      return retVal;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GPS_ReferenceTime_v770ext ie)
    {
      return "UE_Positioning_GPS_ReferenceTime_v770ext";
    }
  }
}
