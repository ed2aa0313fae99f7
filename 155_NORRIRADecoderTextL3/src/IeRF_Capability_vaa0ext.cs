namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Text.SharedUtility;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using L3 = NORRIRA.Decoder.Messages.L3;
  
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeRF_Capability_vaa0ext
  {
    public static void FormatIE(this L3.IeRF_Capability_vaa0ext ie, FormatData formatData, TextDecoderContext context)
    {
      if(ie.OptionalsupportOfMFBI != null)
      {
        formatData.BeginIE("supportOfMFBI: true", Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfMFBI));
        ie.OptionalsupportOfMFBI.FormatIE(formatData, context);
        formatData.EndIE();
      }
    }

    public static string GetValueText(this L3.IeRF_Capability_vaa0ext ie)
    {
      return string.Empty;
    }

    public static string GetName(this L3.IeRF_Capability_vaa0ext ie)
    {
      return "RF_Capability_vaa0ext";
    }
}
}
