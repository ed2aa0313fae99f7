namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
	using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMIMO_Parameters_r9
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMIMO_Parameters_r9 ie, FormatData formatData, TextDecoderContext context)
		{
			string strValue = string.Empty;

			strValue = string.Format("{0}", MIMO_OperationTable.Lookup(ie.mimoOperation));
			formatData.AddField("mimoOperation", strValue);

			string strChoice_2 = string.Empty;
			if(ie._choice_2 == 0)
			{
				strChoice_2 = "fdd";
			}
			else if(ie._choice_2 == 1)
			{
				strChoice_2 = "tdd";
			}
			else
			{
				strChoice_2 = string.Format("{0}", "ERROR Unknown choice");
			}
			formatData.AddField("modeSpecificInfo", strChoice_2);
			if(ie.Optionalfdd != null)
			{
				if(ie.Optionalfdd.OptionalmimoN_M_Ratio != null)
				{
					string strOptionalfdd_OptionalmimoN_M_RatioValue = string.Empty;
					strOptionalfdd_OptionalmimoN_M_RatioValue = string.Format("{0}", MIMO_N_M_RatioTable.Lookup(ie.Optionalfdd.OptionalmimoN_M_Ratio.Value));
					formatData.AddField("mimoN-M-Ratio", strOptionalfdd_OptionalmimoN_M_RatioValue);
				}
				if(ie.Optionalfdd.OptionalmimoPilotConfiguration != null)
				{
					formatData.BeginIE("mimoPilotConfiguration", IeMIMO_PilotConfiguration_r9.GetValueText(ie.Optionalfdd.OptionalmimoPilotConfiguration));
						IeMIMO_PilotConfiguration_r9.FormatIE(ie.Optionalfdd.OptionalmimoPilotConfiguration, formatData, context);
					formatData.EndIE();
				}
				if(ie.Optionalfdd.OptionalprecodingWeightSetRestriction != null)
				{
					formatData.BeginIE("precodingWeightSetRestriction: true", IeDummyIE.GetValueText(ie.Optionalfdd.OptionalprecodingWeightSetRestriction));
						IeDummyIE.FormatIE(ie.Optionalfdd.OptionalprecodingWeightSetRestriction, formatData, context);
					formatData.EndIE();
				}
			}
			if(ie.Optionaltdd != null)
			{

				string strOptionaltdd_Choice_4 = string.Empty;
				if(ie.Optionaltdd._choice_4 == 0)
				{
					strOptionaltdd_Choice_4 = "tdd128";
				}
				else if(ie.Optionaltdd._choice_4 == 1)
				{
					strOptionaltdd_Choice_4 = "tdd384-tdd768";
				}
				else
				{
					strOptionaltdd_Choice_4 = string.Format("{0}", "ERROR Unknown choice");
				}
				formatData.AddField("tdd", strOptionaltdd_Choice_4);
				if(ie.Optionaltdd.Optionaltdd128 != null)
				{
					string strOptionaltdd_Optionaltdd128_mimoSFModeForHSPDSCHDualStreamValue = string.Empty;
					switch (ie.Optionaltdd.Optionaltdd128.mimoSFModeForHSPDSCHDualStream)
					{
						case 0:
							strOptionaltdd_Optionaltdd128_mimoSFModeForHSPDSCHDualStreamValue = string.Format("{0}", "sf1");
							break;
						case 1:
							strOptionaltdd_Optionaltdd128_mimoSFModeForHSPDSCHDualStreamValue = string.Format("{0}", "sf1sf16");
							break;
						default:
							strOptionaltdd_Optionaltdd128_mimoSFModeForHSPDSCHDualStreamValue = string.Format("{0}", "ERROR Unknown enum");
							break;
					}
					formatData.AddField("mimoSFModeForHSPDSCHDualStream", strOptionaltdd_Optionaltdd128_mimoSFModeForHSPDSCHDualStreamValue);
					if(ie.Optionaltdd.Optionaltdd128.Optionalhs_sich_ReferenceSignalInfoList != null)
					{
						formatData.BeginIE("hs-sich-ReferenceSignalInfoList", IeHS_SICH_ReferenceSignalInfoList.GetValueText(ie.Optionaltdd.Optionaltdd128.Optionalhs_sich_ReferenceSignalInfoList));
							IeHS_SICH_ReferenceSignalInfoList.FormatIE(ie.Optionaltdd.Optionaltdd128.Optionalhs_sich_ReferenceSignalInfoList, formatData, context);
						formatData.EndIE();
					}
				}
			}
		}


		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMIMO_Parameters_r9 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMIMO_Parameters_r9 ie)
		{
			return "MIMO_Parameters_r9";
		}
	}
}
