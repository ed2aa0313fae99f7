using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;

// Generated source for type UTRANMobilityInformation.r11_IEs
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUTRANMobilityInformation_r11_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformation_r11_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.OptionalintegrityProtectionModeInfo != null)
			{
				formatData.BeginIE("integrityProtectionModeInfo", ie.OptionalintegrityProtectionModeInfo.GetValueText());
				ie.OptionalintegrityProtectionModeInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalcipheringModeInfo != null)
			{
				formatData.BeginIE("cipheringModeInfo", ie.OptionalcipheringModeInfo.GetValueText());
				ie.OptionalcipheringModeInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalnew_U_RNTI != null)
			{
				formatData.BeginIE("new-U-RNTI", ie.Optionalnew_U_RNTI.GetValueText());
				ie.Optionalnew_U_RNTI.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalnew_C_RNTI != null)
			{
				formatData.BeginIE("new-C-RNTI", ie.Optionalnew_C_RNTI.GetValueText());
				ie.Optionalnew_C_RNTI.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalnew_H_RNTI != null)
			{
				formatData.BeginIE("new-H-RNTI", ie.Optionalnew_H_RNTI.GetValueText());
				ie.Optionalnew_H_RNTI.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalnewPrimary_E_RNTI != null)
			{
				formatData.BeginIE("newPrimary-E-RNTI", ie.OptionalnewPrimary_E_RNTI.GetValueText());
				ie.OptionalnewPrimary_E_RNTI.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalue_ConnTimersAndConstants != null)
			{
				formatData.BeginIE("ue-ConnTimersAndConstants", ie.Optionalue_ConnTimersAndConstants.GetValueText());
				ie.Optionalue_ConnTimersAndConstants.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalcn_InformationInfo != null)
			{
				formatData.BeginIE("cn-InformationInfo", ie.Optionalcn_InformationInfo.GetValueText());
				ie.Optionalcn_InformationInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalprimary_plmn_Identity != null)
			{
				formatData.BeginIE("primary-plmn-Identity", ie.Optionalprimary_plmn_Identity.GetValueText());
				ie.Optionalprimary_plmn_Identity.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalura_Identity != null)
			{
				formatData.BeginIE("ura-Identity", ie.Optionalura_Identity.GetValueText());
				ie.Optionalura_Identity.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalsupportForChangeOfUE_Capability != null)
			{
				var text = string.Empty;
				if (ie.OptionalsupportForChangeOfUE_Capability == 0)
				{
					text = "False";
				}
				else
				{
					text = "True";
				}
				formatData.AddField("supportForChangeOfUE-Capability", text);
			}
			if (ie.OptionaldedicatedPriorityInformation != null)
			{
				formatData.BeginIE("dedicatedPriorityInformation", ie.OptionaldedicatedPriorityInformation.GetValueText());
				ie.OptionaldedicatedPriorityInformation.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldl_CounterSynchronisationInfo != null)
			{
				formatData.BeginIE("dl-CounterSynchronisationInfo", ie.Optionaldl_CounterSynchronisationInfo.GetValueText());
				ie.Optionaldl_CounterSynchronisationInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformation_r11_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUTRANMobilityInformation_r11_IEs ie)
		{
			return "UTRANMobilityInformation_r11_IEs";
		}
	}
}
