namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using M = NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository.Identities;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDownlinkAdditionalTimeslots
	{
		public static void FormatIE(this M.L3.IeDownlinkAdditionalTimeslots ie, FormatData formatData, TextDecoderContext context)
		{
            // Build Variables
            string Used_Choice = String.Empty;

            if (ie._choice_2==0)
            {
                Used_Choice = "sameAsLast";
            }
            else if (ie._choice_2==1)
            {
                Used_Choice = "newParameters";
            }
            else
            {
                Used_Choice = "ERROR Unknown choice";
            }


			formatData.AddField("parameters", Used_Choice);




			if(ie.OptionalsameAsLasttimeslotNumber != null)
			{
				formatData.BeginIE("timeslotNumber", IeTimeslotNumber.GetValueText(ie.OptionalsameAsLasttimeslotNumber));
					IeTimeslotNumber.FormatIE(ie.OptionalsameAsLasttimeslotNumber, formatData, context);
					formatData.EndIE();
			}

			if(ie.OptionalnewParameters != null)
			{
				formatData.BeginIE("individualTimeslotInfo", IeIndividualTimeslotInfo.GetValueText(ie.OptionalnewParameters.individualTimeslotInfo));
					IeIndividualTimeslotInfo.FormatIE(ie.OptionalnewParameters.individualTimeslotInfo, formatData, context);
					formatData.EndIE();

				formatData.BeginIE("dl-TS-ChannelisationCodesShort", IeDL_TS_ChannelisationCodesShort.GetValueText(ie.OptionalnewParameters.dl_TS_ChannelisationCodesShort));
					IeDL_TS_ChannelisationCodesShort.FormatIE(ie.OptionalnewParameters.dl_TS_ChannelisationCodesShort, formatData, context);
					formatData.EndIE();
			}
		}

		public static string GetValueText(this M.L3.IeDownlinkAdditionalTimeslots ie)
		{
			return string.Empty;
		}

		public static string GetName(this M.L3.IeDownlinkAdditionalTimeslots ie)
		{
			return "DownlinkAdditionalTimeslots";
		}
	}
}
