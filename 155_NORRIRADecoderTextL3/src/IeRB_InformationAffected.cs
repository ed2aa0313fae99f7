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
  public static class IeRB_InformationAffected
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_InformationAffected ie, FormatData formatData,TextDecoderContext context)
    {

      
      
      formatData.BeginIE("rb-Identity", IeRB_Identity.GetValueText(ie.rb_Identity));
      IeRB_Identity.FormatIE(ie.rb_Identity, formatData, context);
	  formatData.EndIE();


      
      
      formatData.BeginIE("rb-MappingInfo", IeRB_MappingInfo.GetValueText(ie.rb_MappingInfo));
      IeRB_MappingInfo.FormatIE(ie.rb_MappingInfo, formatData, context);
	  formatData.EndIE();

    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_InformationAffected ie)
    {
      return String.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_InformationAffected ie)
    {
      return "RB_InformationAffected";
    }
  }
}
