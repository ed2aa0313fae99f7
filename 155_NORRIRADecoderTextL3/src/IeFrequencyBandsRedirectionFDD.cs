namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using L3 = NORRIRA.Decoder.Messages.L3;
  
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeFrequencyBandsRedirectionFDD
  {
    public static void FormatIE(this L3.IeFrequencyBandsRedirectionFDD ie, FormatData formatData, TextDecoderContext context)
    {
      var FrequencyBandsRedirectionFDDItemText = string.Empty;
      if(ie._sequence_1 != null)
      {
        formatData.BeginArray("FrequencyBandsRedirectionFDD", string.Empty);
        foreach(var FrequencyBandsRedirectionFDDItem in ie._sequence_1)
        {
          formatData.BeginArrayItem(FrequencyBandsRedirectionFDDItemText);
          Text.L3.IeFrequencyBandsIndicatorFDD.FormatIE(FrequencyBandsRedirectionFDDItem, formatData, context);
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }

    public static string GetValueText(this L3.IeFrequencyBandsRedirectionFDD ie)
    {
      return string.Empty;
    }

    public static string GetName(this L3.IeFrequencyBandsRedirectionFDD ie)
    {
      return "FrequencyBandsRedirectionFDD";
    }
}
}
