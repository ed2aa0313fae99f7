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
  public static class IeT_CRMax
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeT_CRMax ie, FormatData formatData, TextDecoderContext context)  // formatter
    {
      string tmp0 = string.Empty;
			if( ie._choice_2 == 0 )
			{
				tmp0 = "notUsed";
			}
			else
			if( ie._choice_2 == 1 )
			{
				tmp0 = "t30";
			}
			else
			if( ie._choice_2 == 2 )
			{
				tmp0 = "t60";
			}
			else
			if( ie._choice_2 == 3 )
			{
				tmp0 = "t120";
			}
			else
			if( ie._choice_2 == 4 )
			{
				tmp0 = "t180";
			}
			else
			if( ie._choice_2 == 5 )
			{
				tmp0 = "t240";
			}
			else
			{
				tmp0 = "ERROR Unknown choice";
			}
			formatData.AddField("T-CRMax", tmp0);
			
      if(ie.Optionalt30 != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("t30", IeN_CR_T_CRMaxHyst.GetValueText(ie.Optionalt30));
        IeN_CR_T_CRMaxHyst.FormatIE(ie.Optionalt30, formatData, context);
        formatData.EndIE();
      }
      if(ie.Optionalt60 != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("t60", IeN_CR_T_CRMaxHyst.GetValueText(ie.Optionalt60));
        IeN_CR_T_CRMaxHyst.FormatIE(ie.Optionalt60, formatData, context);
        formatData.EndIE();
      }
      if(ie.Optionalt120 != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("t120", IeN_CR_T_CRMaxHyst.GetValueText(ie.Optionalt120));
        IeN_CR_T_CRMaxHyst.FormatIE(ie.Optionalt120, formatData, context);
        formatData.EndIE();
      }
      if(ie.Optionalt180 != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("t180", IeN_CR_T_CRMaxHyst.GetValueText(ie.Optionalt180));
        IeN_CR_T_CRMaxHyst.FormatIE(ie.Optionalt180, formatData, context);
        formatData.EndIE();
      }
      if(ie.Optionalt240 != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("t240", IeN_CR_T_CRMaxHyst.GetValueText(ie.Optionalt240));
        IeN_CR_T_CRMaxHyst.FormatIE(ie.Optionalt240, formatData, context);
        formatData.EndIE();
      }
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeT_CRMax ie) // getValue
    {
      string value = string.Empty;

      return value;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeT_CRMax ie) // getName
    {
      return "T_CRMax";
    }  
	
}
}
