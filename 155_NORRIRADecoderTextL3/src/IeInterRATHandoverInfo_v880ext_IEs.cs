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
  public static class IeInterRATHandoverInfo_v880ext_IEs
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v880ext_IEs ie, FormatData formatData,TextDecoderContext context)
    {

      if(ie.Optionalue_RadioAccessCapabilityInfo != null)
      {
      	formatData.BeginIE("ue-RadioAccessCapabilityInfo", IeUE_RadioAccessCapability_v880ext.GetValueText(ie.Optionalue_RadioAccessCapabilityInfo));
        IeUE_RadioAccessCapability_v880ext.FormatIE(ie.Optionalue_RadioAccessCapabilityInfo, formatData, context);
		formatData.EndIE();
      }


      if(ie.Optionalue_RadioAccessCapabilityInfo_TDD128 != null)
      {
      	formatData.BeginIE("ue-RadioAccessCapabilityInfo-TDD128", IeUE_RadioAccessCapabilityComp_TDD128.GetValueText(ie.Optionalue_RadioAccessCapabilityInfo_TDD128));
        IeUE_RadioAccessCapabilityComp_TDD128.FormatIE(ie.Optionalue_RadioAccessCapabilityInfo_TDD128, formatData, context);
		formatData.EndIE();
      }

    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v880ext_IEs ie)
    {
      return String.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v880ext_IEs ie)
    {
      return "InterRATHandoverInfo_v880ext_IEs";
    }
  }
}
