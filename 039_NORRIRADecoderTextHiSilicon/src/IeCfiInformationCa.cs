namespace NORRIRA.Decoder.Text.HiSilicon {
  using System;
  using System.Text;
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeCfiInformationCa{
    public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeCfiInformationCa ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("SFN", ie.Sfn);
      formatData.AddField("SubFN", ie.SubFn);
      string cfiStr = string.Empty;
      if (ie.CfiInfoCa != null) {
        formatData.BeginArray("CfiInfoCa", string.Empty);
        foreach (var cfi in ie.CfiInfoCa) {
          
          formatData.BeginArrayItem(cfiStr);
                    var isCarrierValidStr = string.Empty;
                    isCarrierValidStr = String.Format("0x{0:X}", NORRIRA.Decoder.Text.HiSilicon.Tables.IsCarrierValidTable.Lookup(cfi.IsCarrierValid));
                    formatData.AddField("IsCarrierValid", isCarrierValidStr);
          formatData.AddField("CcIdx", cfi.CcIdx);
          formatData.AddField("CFI", cfi.Cfi);
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeCfiInformationCa ie)
    { 
      return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeCfiInformationCa ie)
    { 
      return "CfiInformationCa";
    }


  }
}
