#pragma warning disable 162, 219, 414

using System;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSCCPCH_InfoForFACH_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_InfoForFACH_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            // Format the IE instance ie and add any interesting contents to the formatData object.
            formatData.BeginIE("secondaryCCPCH-Info", IeSecondaryCCPCH_Info_r4.GetValueText(ie.secondaryCCPCH_Info)); IeSecondaryCCPCH_Info_r4.FormatIE(ie.secondaryCCPCH_Info, formatData, context); formatData.EndIE(); 
            formatData.BeginIE("tfcs", IeTFCS.GetValueText(ie.tfcs)); IeTFCS.FormatIE(ie.tfcs, formatData, context); formatData.EndIE(); 
            formatData.BeginIE("fach-PCH-InformationList", IeFACH_PCH_InformationList.GetValueText(ie.fach_PCH_InformationList)); IeFACH_PCH_InformationList.FormatIE(ie.fach_PCH_InformationList, formatData, context); formatData.EndIE(); 
 
 
			// Format choice _choice_2 of 'modeSpecificInfo'
			{
				String choiceText = System.String.Empty;
				if(ie._choice_2 == 0)
				{
					choiceText = "fdd"; // fdd
				}
				else if(ie._choice_2 == 1)
				{
					choiceText = "tdd"; // tdd
				}
				else
				{
					choiceText = "ERROR Unknown choice";
				}
				
				formatData.AddField("modeSpecificInfo", choiceText); 
			}
 
			if(ie.Optionalfddsib_ReferenceListFACH != null)
			{
				formatData.BeginIE("sib-ReferenceListFACH", IeSIB_ReferenceListFACH.GetValueText(ie.Optionalfddsib_ReferenceListFACH)); IeSIB_ReferenceListFACH.FormatIE(ie.Optionalfddsib_ReferenceListFACH, formatData, context); formatData.EndIE();
			} 
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_InfoForFACH_r4 ie)
        {
			String textValue = System.String.Empty;
            // Return a String with interesting value-information from the IE instance ie {
			return textValue;
        }
        
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSCCPCH_InfoForFACH_r4 ie)
        {
            return "SCCPCH_InfoForFACH_r4";
        }
    }
        
}
