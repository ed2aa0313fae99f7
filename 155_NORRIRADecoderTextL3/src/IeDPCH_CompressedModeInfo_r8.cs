namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using L3 = NORRIRA.Decoder.Messages.L3;
  
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeDPCH_CompressedModeInfo_r8
  {
    public static void FormatIE(this L3.IeDPCH_CompressedModeInfo_r8 ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.BeginIE("tgp-SequenceList", Text.L3.IeTGP_SequenceList_r8.GetValueText(ie.tgp_SequenceList));
      ie.tgp_SequenceList.FormatIE(formatData, context);
      formatData.EndIE();
    }

    public static string GetValueText(this L3.IeDPCH_CompressedModeInfo_r8 ie)
    {
      return string.Empty;
    }

    public static string GetName(this L3.IeDPCH_CompressedModeInfo_r8 ie)
    {
      return "DPCH_CompressedModeInfo_r8";
    }
}
}
