namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;

  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;
  using NORRIRA.IdentityRepository;

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeRadioBearerReconfiguration_v770ext_IEs
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.OptionalueMobilityStateIndicator != null)
      {
        string strtemp = string.Empty;
        strtemp = string.Format("{0}", Tables.High_MobilityDetectedTable.Lookup(ie.OptionalueMobilityStateIndicator.Value));
        formatData.AddField("ueMobilityStateIndicator", strtemp);
      }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v770ext_IEs ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReconfiguration_v770ext_IEs ie)
    {
      return "RadioBearerReconfiguration_v770ext_IEs";
    }
  }
}
