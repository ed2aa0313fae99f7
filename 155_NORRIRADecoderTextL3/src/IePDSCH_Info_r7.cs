using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;


namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static  partial class IePDSCH_Info_r7
	{
		
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_Info_r7 ie, FormatData formatData, TextDecoderContext context)
		{
			
		
			String imageBaseName = string.Empty;

			
			if (ie.Optionaltfcs_ID!= null)
			{
			formatData.BeginIE("tfcs-ID", NORRIRA.Decoder.Text.L3.IeTFCS_IdentityPlain.GetValueText(ie.Optionaltfcs_ID));
			NORRIRA.Decoder.Text.L3.IeTFCS_IdentityPlain.FormatIE(ie.Optionaltfcs_ID, formatData, context);
			formatData.EndIE();
			}
			
			
			if (ie.OptionalcommonTimeslotInfo!= null)
			{
			formatData.BeginIE("commonTimeslotInfo", NORRIRA.Decoder.Text.L3.IeCommonTimeslotInfo.GetValueText(ie.OptionalcommonTimeslotInfo));
			NORRIRA.Decoder.Text.L3.IeCommonTimeslotInfo.FormatIE(ie.OptionalcommonTimeslotInfo, formatData, context);
			formatData.EndIE();
			}
			
			
			//Format the chosen enumeration
			if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IePDSCH_Info_r7.ChoicePresent.tdd384)
			{imageBaseName = "tdd384";}
			else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IePDSCH_Info_r7.ChoicePresent.tdd768)
			{imageBaseName = "tdd768";}
			else if (ie._choice_2 == (int)NORRIRA.Decoder.Messages.L3.IePDSCH_Info_r7.ChoicePresent.tdd128)
			{imageBaseName = "tdd128";}
			else imageBaseName = "ERROR Unknown choice";

			formatData.AddField("tddOption", imageBaseName);

			if (ie.Optionaltdd384!= null && ie.Optionaltdd384.Optionalpdsch_TimeslotsCodes!= null)
			{
			formatData.BeginIE("pdsch-TimeslotsCodes", NORRIRA.Decoder.Text.L3.IeDownlinkTimeslotsCodes.GetValueText(ie.Optionaltdd384.Optionalpdsch_TimeslotsCodes));
			NORRIRA.Decoder.Text.L3.IeDownlinkTimeslotsCodes.FormatIE(ie.Optionaltdd384.Optionalpdsch_TimeslotsCodes, formatData, context);
			formatData.EndIE();
			}
			
			if (ie.Optionaltdd768!= null && ie.Optionaltdd768.Optionalpdsch_TimeslotsCodes!= null)
			{
			formatData.BeginIE("pdsch-TimeslotsCodes", NORRIRA.Decoder.Text.L3.IeDownlinkTimeslotsCodes_VHCR.GetValueText(ie.Optionaltdd768.Optionalpdsch_TimeslotsCodes));
			NORRIRA.Decoder.Text.L3.IeDownlinkTimeslotsCodes_VHCR.FormatIE(ie.Optionaltdd768.Optionalpdsch_TimeslotsCodes, formatData, context);
			formatData.EndIE();
			}
			
			if (ie.Optionaltdd128!= null && ie.Optionaltdd128.Optionalpdsch_TimeslotsCodes!= null)
			{
			formatData.BeginIE("pdsch-TimeslotsCodes", NORRIRA.Decoder.Text.L3.IeDownlinkTimeslotsCodes_LCR_r4.GetValueText(ie.Optionaltdd128.Optionalpdsch_TimeslotsCodes));
			NORRIRA.Decoder.Text.L3.IeDownlinkTimeslotsCodes_LCR_r4.FormatIE(ie.Optionaltdd128.Optionalpdsch_TimeslotsCodes, formatData, context);
			formatData.EndIE();
			}
			
		}
   
        
       public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_Info_r7 ie)
        {
			
	
			String retValue = string.Empty;
			return retValue;
			
        }
		
    public static String GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_Info_r7 ie)
       {
           return "PDSCH_Info_r7";
       }


	}
}
