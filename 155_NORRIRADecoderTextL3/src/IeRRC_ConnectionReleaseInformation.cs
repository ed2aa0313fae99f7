namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using System.Linq;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using L3 = NORRIRA.Decoder.Messages.L3;
  
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeRRC_ConnectionReleaseInformation
  {
    public static void FormatIE(this L3.IeRRC_ConnectionReleaseInformation ie, FormatData formatData, TextDecoderContext context)
    {
      var RRC_ConnectionReleaseInformationText = string.Empty;
      if(ie._choice_2 == 0)
      {
        RRC_ConnectionReleaseInformationText = "noRelease";
      }
      else if(ie._choice_2 == 1)
      {
        RRC_ConnectionReleaseInformationText = "release";
      }
      else
      {
        RRC_ConnectionReleaseInformationText = "ERROR Unknown choice";
      }
      formatData.AddField("RRC-ConnectionReleaseInformation", RRC_ConnectionReleaseInformationText);
      if(ie.OptionalreleasereleaseCause != null)
      {
        formatData.AddField("releaseCause", string.Format("{0}", Tables.ReleaseCauseTable.Lookup(ie.OptionalreleasereleaseCause.Value)));
      }
    }

    public static string GetValueText(this L3.IeRRC_ConnectionReleaseInformation ie)
    {
      return string.Empty;
    }

    public static string GetName(this L3.IeRRC_ConnectionReleaseInformation ie)
    {
      return "RRC_ConnectionReleaseInformation";
    }
}
}
