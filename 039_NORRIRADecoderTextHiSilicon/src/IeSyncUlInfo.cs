namespace NORRIRA.Decoder.Text.HiSilicon {
  using System;
  using System.Text;
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework.Text;
  
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeSyncUlInfo{
    public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeSyncUlInfo ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("SynUlFreq", ie.SyncUlFreq);
      formatData.AddField("SynUlCodeNum", ie.SyncUlCodeNum);
      formatData.AddField("PathLoss", ie.PathLoss);
      
            string synUlCodeStr = string.Empty;
            if (ie.SyncUlCode != null) {
                formatData.BeginArray("SynuLCode", synUlCodeStr);
                foreach (var code in ie.SyncUlCode) {
                    var synUlCodeStrItem = String.Format("0x{0:X}", code);
                    formatData.BeginArrayItem(synUlCodeStrItem);
                    formatData.EndArrayItem();

                }
                formatData.EndArray();
            }
      formatData.AddField("TimingAdvance", ie.TimingAdvance);
      formatData.AddField("PowerLevel", ie.PowerLevel);
      formatData.AddField("RwkIndicator", ie.SyncUlParameter); // guess: the element in RwkIndicator's place in 162's IeSyncUlInfo
      formatData.AddField("UpPchPositionInfo", ie.UpPchPositionInfo);
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeSyncUlInfo ie)
    { 
      return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeSyncUlInfo ie)
    { 
      return "SyncUlInfo";
    }


  }
}
