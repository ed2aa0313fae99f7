namespace NORRIRA.Decoder.Text.L3
{
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeUE_RadioAccessCapability_v380ext
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v380ext ie, FormatData formatData, TextDecoderContext context)
    {
      { formatData.BeginIE("ue-PositioningCapabilityExt-v380", IeUE_PositioningCapabilityExt_v380.GetValueText(ie.ue_PositioningCapabilityExt_v380)); IeUE_PositioningCapabilityExt_v380.FormatIE(ie.ue_PositioningCapabilityExt_v380, formatData, context); formatData.EndIE(); }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v380ext ie)
    {
      string retVal = string.Empty;
      return retVal;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v380ext ie)
    {
      return "UE_RadioAccessCapability_v380ext";
    }
  }
}
