namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.Linq;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using M = NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository.Identities;
    using NORRIRA.Decoder.Text.L3.Tables;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeE_AGCH_Individual_LCR
	{
		public static void FormatIE(this M.L3.IeE_AGCH_Individual_LCR ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE("timeslotNumber", IeTimeslotNumber_LCR_r4.GetValueText(ie.timeslotNumber));
				IeTimeslotNumber_LCR_r4.FormatIE(ie.timeslotNumber, formatData, context);
				formatData.EndIE();

            // Build Variables
            string Value_firstChannelisationCode = String.Empty;

            Value_firstChannelisationCode = String.Format("{0}",HS_ChannelisationCode_LCRTable.Lookup(ie.firstChannelisationCode));
            formatData.AddField("firstChannelisationCode", Value_firstChannelisationCode);

            // Build Variables
            string Value_secondChannelisationCode = String.Empty;

            Value_secondChannelisationCode = String.Format("{0}",HS_ChannelisationCode_LCRTable.Lookup(ie.secondChannelisationCode));
            formatData.AddField("secondChannelisationCode", Value_secondChannelisationCode);
            // Build Variables
            string Used_Choice = String.Empty;

            if (ie._choice_2==0)
            {
                Used_Choice = "defaultMidamble";
            }
            else if (ie._choice_2==1)
            {
                Used_Choice = "commonMidamble";
            }
            else if (ie._choice_2==2)
            {
                Used_Choice = "ueSpecificMidamble";
            }
            else
            {
                Used_Choice = "ERROR Unknown choice";
            }


			formatData.AddField("midambleAllocationMode", Used_Choice);




			if(ie.OptionaldefaultMidamble != null)
			{
			}

			if(ie.OptionalcommonMidamble != null)
			{
			}

			if(ie.OptionalueSpecificMidamble != null)
			{
                formatData.AddField("ueSpecificMidamble", ie.OptionalueSpecificMidamble);
			}

            formatData.AddField("midambleConfiguration", ie.midambleConfiguration);
		}

		public static string GetValueText(this M.L3.IeE_AGCH_Individual_LCR ie)
		{
			return string.Empty;
		}

		public static string GetName(this M.L3.IeE_AGCH_Individual_LCR ie)
		{
			return "E_AGCH_Individual_LCR";
		}
	}
}
