using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using DataModel=NORRIRA.DataModel;
using IdentityRepository=NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeNewIntraFreqCell_LCR_v8a0ext
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCell_LCR_v8a0ext ie, FormatData formatData,TextDecoderContext context)
    {

      if(ie.OptionalcellInfo_LCR_r8 != null)
      {
      	formatData.BeginIE("cellInfo-LCR-r8", IeCellInfo_LCR_r8_ext.GetValueText(ie.OptionalcellInfo_LCR_r8));
        IeCellInfo_LCR_r8_ext.FormatIE(ie.OptionalcellInfo_LCR_r8, formatData, context);
		formatData.EndIE();
      }

    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCell_LCR_v8a0ext ie)
    {
      return String.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNewIntraFreqCell_LCR_v8a0ext ie)
    {
      return "NewIntraFreqCell_LCR_v8a0ext";
    }
  }
}
