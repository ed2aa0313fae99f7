using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.Decoder.Text.SharedUtility;
  using DataModel;
  using IdentityRepository;
  
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeAP_PreambleScramblingCode
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAP_PreambleScramblingCode ie, FormatData formatData, TextDecoderContext context)  // formatter
    {
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAP_PreambleScramblingCode ie) // getValue
    {
      string value = string.Empty;
      
      {
        value = string.Format("{0}",ie.AP_PreambleScramblingCode);
      }

      return value;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAP_PreambleScramblingCode ie) // getName
    {
      return "AP_PreambleScramblingCode";
    }  
	
}
}
