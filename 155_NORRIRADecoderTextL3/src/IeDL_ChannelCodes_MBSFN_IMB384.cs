namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using L3 = NORRIRA.Decoder.Messages.L3;
  
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeDL_ChannelCodes_MBSFN_IMB384
  {
    public static void FormatIE(this L3.IeDL_ChannelCodes_MBSFN_IMB384 ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("firstChannelisationCode", ie.firstChannelisationCode);
      if((int?)ie.OptionallastChannelisationCode != null)
      {
        formatData.AddField("lastChannelisationCode", ie.OptionallastChannelisationCode);
      }
    }

    public static string GetValueText(this L3.IeDL_ChannelCodes_MBSFN_IMB384 ie)
    {
      return string.Empty;
    }

    public static string GetName(this L3.IeDL_ChannelCodes_MBSFN_IMB384 ie)
    {
      return "DL_ChannelCodes_MBSFN_IMB384";
    }
}
}
