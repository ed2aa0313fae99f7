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
  public static class IeUE_HSPA_Identities_r6
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_HSPA_Identities_r6 ie, FormatData formatData,TextDecoderContext context)
    {

      if(ie.Optionalnew_H_RNTI != null)
      {
      	formatData.BeginIE("new-H-RNTI", IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
        IeH_RNTI.FormatIE(ie.Optionalnew_H_RNTI, formatData, context);
		formatData.EndIE();
      }


      if(ie.OptionalnewPrimary_E_RNTI != null)
      {
      	formatData.BeginIE("newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
        IeE_RNTI.FormatIE(ie.OptionalnewPrimary_E_RNTI, formatData, context);
		formatData.EndIE();
      }


      if(ie.OptionalnewSecondary_E_RNTI != null)
      {
      	formatData.BeginIE("newSecondary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
        IeE_RNTI.FormatIE(ie.OptionalnewSecondary_E_RNTI, formatData, context);
		formatData.EndIE();
      }

    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_HSPA_Identities_r6 ie)
    {
      return String.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_HSPA_Identities_r6 ie)
    {
      return "UE_HSPA_Identities_r6";
    }
  }
}
