namespace NORRIRA.Decoder.Text.HiSilicon {
  using System.Text;
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeCfiInformation{
    public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeCfiInformation ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("SFN", ie.Sfn);
      formatData.AddField("SubFN", ie.SubFn);
      formatData.AddField("CFI", ie.Cfi);
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeCfiInformation ie)
    { 
      return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeCfiInformation ie)
    { 
      return "CfiInformation";
    }


  }
}
