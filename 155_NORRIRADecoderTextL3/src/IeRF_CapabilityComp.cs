using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.Decoder.Text.SharedUtility;
  using DataModel;
  using IdentityRepository;
  
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeRF_CapabilityComp
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRF_CapabilityComp ie, FormatData formatData, TextDecoderContext context)  // formatter
    {
      string tmp0 = string.Empty;
			if( ie._choice_2 == 0 )
			{
				tmp0 = "notSupported";
			}
			else
			if( ie._choice_2 == 1 )
			{
				tmp0 = "supported";
			}
			else
			{
				tmp0 = "ERROR Unknown choice";
			}
			formatData.AddField("fdd", tmp0);
			
      if(ie.Optionalsupported != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("supported", IeRF_CapabBandListFDDComp.GetValueText(ie.Optionalsupported));
        IeRF_CapabBandListFDDComp.FormatIE(ie.Optionalsupported, formatData, context);
        formatData.EndIE();
      }
      string tmp1 = string.Empty;
			if( ie._choice_4 == 0 )
			{
				tmp1 = "notSupported";
			}
			else
			if( ie._choice_4 == 1 )
			{
				tmp1 = "supported";
			}
			else
			{
				tmp1 = "ERROR Unknown choice";
			}
			formatData.AddField("tdd384-RF-Capability", tmp1);
			
      {
        string tmp2 = string.Empty;
        if(ie.Optionalsupported_1supported!=null)
        {
          tmp2 = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.RadioFrequencyBandTDDListTable.Lookup(ie.Optionalsupported_1supported.Value));
          formatData.AddField("supported", tmp2);
        }
  			
      }
      string tmp3 = string.Empty;
			if( ie._choice_6 == 0 )
			{
				tmp3 = "notSupported";
			}
			else
			if( ie._choice_6 == 1 )
			{
				tmp3 = "supported";
			}
			else
			{
				tmp3 = "ERROR Unknown choice";
			}
			formatData.AddField("tdd128-RF-Capability", tmp3);
			
      {
        string tmp4 = string.Empty;
        if(ie.Optionalsupported_2supported!=null)
        {
          tmp4 = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.RadioFrequencyBandTDDListTable.Lookup(ie.Optionalsupported_2supported.Value));
          formatData.AddField("supported", tmp4);
        }
  			
      }
      
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRF_CapabilityComp ie) // getValue
    {
      string value = string.Empty;

      return value;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRF_CapabilityComp ie) // getName
    {
      return "RF_CapabilityComp";
    }  
	
}
}
