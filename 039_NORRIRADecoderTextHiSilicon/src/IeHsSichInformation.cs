namespace NORRIRA.Decoder.Text.HiSilicon {
  using System.Text;
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeHsSichInformation{
    public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeHsSichInformation ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("TdsSfn", ie.TdsSfn);
      formatData.AddField("CqiOutTbi", ie.CqiOutTbi);
      formatData.AddField("CqiOutMod", ie.CqiOutMod);
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeHsSichInformation ie)
    { 
      return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeHsSichInformation ie)
    { 
      return "HsSichInformation";
    }


  }
}
