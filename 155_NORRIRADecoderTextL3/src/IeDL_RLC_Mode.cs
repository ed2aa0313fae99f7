namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using M = NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository.Identities;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_RLC_Mode
	{
		public static void FormatIE(this M.L3.IeDL_RLC_Mode ie, FormatData formatData, TextDecoderContext context)
		{
            // Build Variables
            string Used_Choice = String.Empty;

            if (ie._choice_2==0)
            {
                Used_Choice = "dl-AM-RLC-Mode";
            }
            else if (ie._choice_2==1)
            {
                Used_Choice = "dl-UM-RLC-Mode";
            }
            else if (ie._choice_2==2)
            {
                Used_Choice = "dl-TM-RLC-Mode";
            }
            else
            {
                Used_Choice = "ERROR Unknown choice";
            }


			formatData.AddField("DL-RLC-Mode", Used_Choice);




			if(ie.Optionaldl_AM_RLC_Mode != null)
			{
				formatData.BeginIE("dl-AM-RLC-Mode", IeDL_AM_RLC_Mode.GetValueText(ie.Optionaldl_AM_RLC_Mode));
					IeDL_AM_RLC_Mode.FormatIE(ie.Optionaldl_AM_RLC_Mode, formatData, context);
					formatData.EndIE();
			}

			if(ie.Optionaldl_UM_RLC_Mode != null)
			{
			}

			if(ie.Optionaldl_TM_RLC_Mode != null)
			{
				formatData.BeginIE("dl-TM-RLC-Mode", IeDL_TM_RLC_Mode.GetValueText(ie.Optionaldl_TM_RLC_Mode));
					IeDL_TM_RLC_Mode.FormatIE(ie.Optionaldl_TM_RLC_Mode, formatData, context);
					formatData.EndIE();
			}
		}

		public static string GetValueText(this M.L3.IeDL_RLC_Mode ie)
		{
			return string.Empty;
		}

		public static string GetName(this M.L3.IeDL_RLC_Mode ie)
		{
			return "DL_RLC_Mode";
		}
	}
}
