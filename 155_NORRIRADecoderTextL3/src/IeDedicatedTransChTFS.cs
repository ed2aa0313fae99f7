namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using M = NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository.Identities;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDedicatedTransChTFS
	{
		public static void FormatIE(this M.L3.IeDedicatedTransChTFS ie, FormatData formatData, TextDecoderContext context)
		{
            // Build Variables
            string Used_Choice = String.Empty;

            if (ie._choice_2==0)
            {
                Used_Choice = "tti10";
            }
            else if (ie._choice_2==1)
            {
                Used_Choice = "tti20";
            }
            else if (ie._choice_2==2)
            {
                Used_Choice = "tti40";
            }
            else if (ie._choice_2==3)
            {
                Used_Choice = "tti80";
            }
            else if (ie._choice_2==4)
            {
                Used_Choice = "dynamic";
            }
            else
            {
                Used_Choice = "ERROR Unknown choice";
            }


			formatData.AddField("tti", Used_Choice);




			if(ie.Optionaltti10 != null)
			{
				formatData.BeginIE("tti10", IeDedicatedDynamicTF_InfoList.GetValueText(ie.Optionaltti10));
					IeDedicatedDynamicTF_InfoList.FormatIE(ie.Optionaltti10, formatData, context);
					formatData.EndIE();
			}

			if(ie.Optionaltti20 != null)
			{
				formatData.BeginIE("tti20", IeDedicatedDynamicTF_InfoList.GetValueText(ie.Optionaltti20));
					IeDedicatedDynamicTF_InfoList.FormatIE(ie.Optionaltti20, formatData, context);
					formatData.EndIE();
			}

			if(ie.Optionaltti40 != null)
			{
				formatData.BeginIE("tti40", IeDedicatedDynamicTF_InfoList.GetValueText(ie.Optionaltti40));
					IeDedicatedDynamicTF_InfoList.FormatIE(ie.Optionaltti40, formatData, context);
					formatData.EndIE();
			}

			if(ie.Optionaltti80 != null)
			{
				formatData.BeginIE("tti80", IeDedicatedDynamicTF_InfoList.GetValueText(ie.Optionaltti80));
					IeDedicatedDynamicTF_InfoList.FormatIE(ie.Optionaltti80, formatData, context);
					formatData.EndIE();
			}

			if(ie.Optionaldynamic != null)
			{
				formatData.BeginIE("dynamic", IeDedicatedDynamicTF_InfoList_DynamicTTI.GetValueText(ie.Optionaldynamic));
					IeDedicatedDynamicTF_InfoList_DynamicTTI.FormatIE(ie.Optionaldynamic, formatData, context);
					formatData.EndIE();
			}

			formatData.BeginIE("semistaticTF-Information", IeSemistaticTF_Information.GetValueText(ie.semistaticTF_Information));
				IeSemistaticTF_Information.FormatIE(ie.semistaticTF_Information, formatData, context);
				formatData.EndIE();
		}

		public static string GetValueText(this M.L3.IeDedicatedTransChTFS ie)
		{
			return string.Empty;
		}

		public static string GetName(this M.L3.IeDedicatedTransChTFS ie)
		{
			return "DedicatedTransChTFS";
		}
	}
}
