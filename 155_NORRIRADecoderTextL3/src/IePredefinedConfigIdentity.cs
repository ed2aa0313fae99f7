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
  public static class IePredefinedConfigIdentity
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePredefinedConfigIdentity ie, FormatData formatData, TextDecoderContext context)  // formatter
    {
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePredefinedConfigIdentity ie) // getValue
    {
      string value = string.Empty;
      
      {
        value = string.Format("{0}",ie.PredefinedConfigIdentity);
      }

      return value;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IePredefinedConfigIdentity ie) // getName
    {
      return "PredefinedConfigIdentity";
    }  
	
}
}
