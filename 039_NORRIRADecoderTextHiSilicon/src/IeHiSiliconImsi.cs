namespace NORRIRA.Decoder.Text.HiSilicon {
  using System;
  using System.Text;
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeHiSiliconImsi{
    public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconImsi ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("Length", ie.Length);
      
            var strBuilder = new StringBuilder();
            if (ie.Imsi != null) {
                foreach (var item in ie.Imsi) {
                    strBuilder.Append(String.Format("0x{0:X}", item));
                }
            }
            var imsiStr = strBuilder.ToString();
            if (ie.Imsi != null) {
                formatData.BeginArray("IMSI", imsiStr);
                formatData.EndArray();
            }

    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconImsi ie)
    { 
      return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconImsi ie)
    { 
      return "IMSI";
    }


  }
}
