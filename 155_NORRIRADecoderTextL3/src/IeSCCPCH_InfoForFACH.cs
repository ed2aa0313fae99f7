using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3 {
	/// <summary>
	/// Formatter class for message IeSCCPCH_InfoForFACH
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSCCPCH_InfoForFACH {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_InfoForFACH ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("secondaryCCPCH-Info", NORRIRA.Decoder.Text.L3.IeSecondaryCCPCH_Info.GetValueText(ie.secondaryCCPCH_Info));
			NORRIRA.Decoder.Text.L3.IeSecondaryCCPCH_Info.FormatIE(ie.secondaryCCPCH_Info, formatData, context);
			formatData.EndIE();

			formatData.BeginIE("tfcs", NORRIRA.Decoder.Text.L3.IeTFCS.GetValueText(ie.tfcs));
			NORRIRA.Decoder.Text.L3.IeTFCS.FormatIE(ie.tfcs, formatData, context);
			formatData.EndIE();
			string _choice_2;
			if( ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeSCCPCH_InfoForFACH.modeSpecificInfo_enum.fdd )
			{
				_choice_2 = "fdd" ;
			}
			else if( ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeSCCPCH_InfoForFACH.modeSpecificInfo_enum.tdd )
			{
				_choice_2 = "tdd" ;
			}
			else
			{
				_choice_2 = "ERROR Unknown choice" ;
			}

			formatData.AddField("modeSpecificInfo", _choice_2);
			if (ie.Optionalfdd != null)
			{
				formatData.BeginIE("fach-PCH-InformationList", NORRIRA.Decoder.Text.L3.IeFACH_PCH_InformationList.GetValueText(ie.Optionalfdd.fach_PCH_InformationList));
				NORRIRA.Decoder.Text.L3.IeFACH_PCH_InformationList.FormatIE(ie.Optionalfdd.fach_PCH_InformationList, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("sib-ReferenceListFACH", NORRIRA.Decoder.Text.L3.IeSIB_ReferenceListFACH.GetValueText(ie.Optionalfdd.sib_ReferenceListFACH));
				NORRIRA.Decoder.Text.L3.IeSIB_ReferenceListFACH.FormatIE(ie.Optionalfdd.sib_ReferenceListFACH, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaltddfach_PCH_InformationList != null)
			{
				formatData.BeginIE("fach-PCH-InformationList", NORRIRA.Decoder.Text.L3.IeFACH_PCH_InformationList.GetValueText(ie.Optionaltddfach_PCH_InformationList));
				NORRIRA.Decoder.Text.L3.IeFACH_PCH_InformationList.FormatIE(ie.Optionaltddfach_PCH_InformationList, formatData, context);
				formatData.EndIE();
			}
		}
    
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_InfoForFACH ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_InfoForFACH ie)
        {
            return "SCCPCH_InfoForFACH";
        }



	}
}
