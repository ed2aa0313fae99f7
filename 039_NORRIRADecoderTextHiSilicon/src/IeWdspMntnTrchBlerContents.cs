namespace NORRIRA.Decoder.Text.HiSilicon {
  using System.Text;
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeWdspMntnTrchBlerContents{
    public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeWdspMntnTrchBlerContents ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("TrchId", ie.TransmissionChannelId);
      formatData.AddField("TTI", ie.TransmissionTimeInterval);
      formatData.AddField("Error Blocks", ie.ErrorBlocks);
      formatData.AddField("Total Blocks", ie.TotalBlocks);
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeWdspMntnTrchBlerContents ie)
    { 
      return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeWdspMntnTrchBlerContents ie)
    { 
      return "WdspMntnTrchBlerContents";
    }


  }
}
