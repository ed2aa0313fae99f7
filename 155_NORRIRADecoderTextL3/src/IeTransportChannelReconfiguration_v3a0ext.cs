namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;

  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;
  using NORRIRA.IdentityRepository;

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeTransportChannelReconfiguration_v3a0ext
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v3a0ext ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.Optionalnew_DSCH_RNTI != null)
      {
        formatData.BeginIE("new-DSCH-RNTI", IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
        IeDSCH_RNTI.FormatIE(ie.Optionalnew_DSCH_RNTI, formatData, context);
        formatData.EndIE();
      }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v3a0ext ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfiguration_v3a0ext ie)
    {
      return "TransportChannelReconfiguration_v3a0ext";
    }
  }
}
