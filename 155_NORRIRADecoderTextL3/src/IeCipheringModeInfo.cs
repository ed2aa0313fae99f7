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
  public static class IeCipheringModeInfo
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCipheringModeInfo ie, FormatData formatData,TextDecoderContext context)
    {

      
      
      formatData.BeginIE("cipheringModeCommand", IeCipheringModeCommand.GetValueText(ie.cipheringModeCommand));
      IeCipheringModeCommand.FormatIE(ie.cipheringModeCommand, formatData, context);
	  formatData.EndIE();


      if(ie.OptionalactivationTimeForDPCH != null)
      {
      	formatData.BeginIE("activationTimeForDPCH", IeActivationTime.GetValueText(ie.OptionalactivationTimeForDPCH));
        IeActivationTime.FormatIE(ie.OptionalactivationTimeForDPCH, formatData, context);
		formatData.EndIE();
      }


      if(ie.Optionalrb_DL_CiphActivationTimeInfo != null)
      {
      	formatData.BeginIE("rb-DL-CiphActivationTimeInfo", IeRB_ActivationTimeInfoList.GetValueText(ie.Optionalrb_DL_CiphActivationTimeInfo));
        IeRB_ActivationTimeInfoList.FormatIE(ie.Optionalrb_DL_CiphActivationTimeInfo, formatData, context);
		formatData.EndIE();
      }

    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCipheringModeInfo ie)
    {
      return String.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCipheringModeInfo ie)
    {
      return "CipheringModeInfo";
    }
  }
}
