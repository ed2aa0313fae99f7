namespace NORRIRA.Decoder.Text.HiSilicon {
  using System.Text;
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeDlThroughputInformation{
    public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeDlThroughputInformation ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("CW0Bits", ie.CW0TotalBitNum);
      formatData.AddField("CW1Bits", ie.CW1TotalBitNum);
      formatData.AddField("TotalBits", ie.TotalBitNum);
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeDlThroughputInformation ie)
    { 
      return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeDlThroughputInformation ie)
    { 
      return "DlThroughputInformation";
    }


  }
}
