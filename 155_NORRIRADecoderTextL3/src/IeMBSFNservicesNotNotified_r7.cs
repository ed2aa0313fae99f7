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
  public static class IeMBSFNservicesNotNotified_r7
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBSFNservicesNotNotified_r7 ie, FormatData formatData, TextDecoderContext context)  // formatter
    {
      if(ie.OptionalnotificationOfAllMBSFNServicesInTheBand != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("notificationOfAllMBSFNServicesInTheBand: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalnotificationOfAllMBSFNServicesInTheBand));
        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalnotificationOfAllMBSFNServicesInTheBand, formatData, context);
        formatData.EndIE();
      }
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBSFNservicesNotNotified_r7 ie) // getValue
    {
      string value = string.Empty;

      return value;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBSFNservicesNotNotified_r7 ie) // getName
    {
      return "MBSFNservicesNotNotified_r7";
    }  
	
}
}
