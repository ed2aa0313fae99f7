namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Text.SharedUtility;
  using L3 = NORRIRA.Decoder.Messages.L3;
  
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeUL_OLTD_InfoFDD
  {
    public static void FormatIE(this L3.IeUL_OLTD_InfoFDD ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.BeginIE("ulOLTDActivation: true", Text.SharedUtility.IeDummyIE.GetValueText(ie.ulOLTDActivation));
      ie.ulOLTDActivation.FormatIE(formatData, context);
      formatData.EndIE();
    }

    public static string GetValueText(this L3.IeUL_OLTD_InfoFDD ie)
    {
      return string.Empty;
    }

    public static string GetName(this L3.IeUL_OLTD_InfoFDD ie)
    {
      return "UL_OLTD_InfoFDD";
    }
}
}
