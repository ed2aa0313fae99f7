namespace NORRIRA.Decoder.Text.HiSilicon {
  using System.Text;
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeTl2DtHsdpaMacStaticsStru{
    public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeTl2DtHsdpaMacStaticsStru ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("RbId", ie.RbId);
      formatData.AddField("BytesRecvCnt", ie.RecvCnt);
      formatData.AddField("BytesErrorCnt", ie.ErrorCnt);
      formatData.AddField("HiSichCnt", ie.HISICHCnt);
      formatData.AddField("AvePduRecvBytesPer1For2sSec", ie.PduRecvRate);
      formatData.AddField("AvePduRecvBytesPer10msTTI", ie.PduAvgSize);
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeTl2DtHsdpaMacStaticsStru ie)
    { 
      return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeTl2DtHsdpaMacStaticsStru ie)
    { 
      return "Tl2DtHsdpaMacStaticsStru";
    }


  }
}
