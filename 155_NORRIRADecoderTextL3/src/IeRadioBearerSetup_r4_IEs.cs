using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;

// Generated source for type RadioBearerSetup.r4_IEs
namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRadioBearerSetup_r4_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r4_IEs ie, FormatData formatData, TextDecoderContext context)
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
			if (ie.OptionalactivationTime != null)
			{
				formatData.BeginIE("activationTime", ie.OptionalactivationTime.GetValueText());
				ie.OptionalactivationTime.FormatIE(formatData, context);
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
			if (ie.Optionalnew_DSCH_RNTI != null)
			{
				formatData.BeginIE("new-DSCH-RNTI", ie.Optionalnew_DSCH_RNTI.GetValueText());
				ie.Optionalnew_DSCH_RNTI.FormatIE(formatData, context);
				formatData.EndIE();
			}
			var text = string.Empty;
			text = string.Format("{0}", RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
			formatData.AddField("rrc-StateIndicator", text);
			if (ie.Optionalutran_DRX_CycleLengthCoeff != null)
			{
				formatData.BeginIE("utran-DRX-CycleLengthCoeff", ie.Optionalutran_DRX_CycleLengthCoeff.GetValueText());
				ie.Optionalutran_DRX_CycleLengthCoeff.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalura_Identity != null)
			{
				formatData.BeginIE("ura-Identity", ie.Optionalura_Identity.GetValueText());
				ie.Optionalura_Identity.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalcn_InformationInfo != null)
			{
				formatData.BeginIE("cn-InformationInfo", ie.Optionalcn_InformationInfo.GetValueText());
				ie.Optionalcn_InformationInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalsrb_InformationSetupList != null)
			{
				formatData.BeginIE("srb-InformationSetupList", ie.Optionalsrb_InformationSetupList.GetValueText());
				ie.Optionalsrb_InformationSetupList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalrab_InformationSetupList != null)
			{
				formatData.BeginIE("rab-InformationSetupList", ie.Optionalrab_InformationSetupList.GetValueText());
				ie.Optionalrab_InformationSetupList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalrb_InformationAffectedList != null)
			{
				formatData.BeginIE("rb-InformationAffectedList", ie.Optionalrb_InformationAffectedList.GetValueText());
				ie.Optionalrb_InformationAffectedList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldl_CounterSynchronisationInfo != null)
			{
				formatData.BeginIE("dl-CounterSynchronisationInfo", ie.Optionaldl_CounterSynchronisationInfo.GetValueText());
				ie.Optionaldl_CounterSynchronisationInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalul_CommonTransChInfo != null)
			{
				formatData.BeginIE("ul-CommonTransChInfo", ie.Optionalul_CommonTransChInfo.GetValueText());
				ie.Optionalul_CommonTransChInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalul_deletedTransChInfoList != null)
			{
				formatData.BeginIE("ul-deletedTransChInfoList", ie.Optionalul_deletedTransChInfoList.GetValueText());
				ie.Optionalul_deletedTransChInfoList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalul_AddReconfTransChInfoList != null)
			{
				formatData.BeginIE("ul-AddReconfTransChInfoList", ie.Optionalul_AddReconfTransChInfoList.GetValueText());
				ie.Optionalul_AddReconfTransChInfoList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldummy != null)
			{
				text = string.Empty;
				if (ie.Optionaldummy._choice_2 == 0)
				{
					text="fdd";
				}
				else if (ie.Optionaldummy._choice_2 == 1)
				{
					text="tdd";
				}
				else
				{
					text = "ERROR Unknown choice";
				}
				formatData.AddField("dummy", text);
				if (ie.Optionaldummy.Optionalfdd != null)
				{
					if (ie.Optionaldummy.Optionalfdd.Optionaldummy1 != null)
					{
						formatData.BeginIE("dummy1", ie.Optionaldummy.Optionalfdd.Optionaldummy1.GetValueText());
						ie.Optionaldummy.Optionalfdd.Optionaldummy1.FormatIE(formatData, context);
						formatData.EndIE();
					}
					if (ie.Optionaldummy.Optionalfdd.Optionaldummy2 != null)
					{
						formatData.BeginIE("dummy2", ie.Optionaldummy.Optionalfdd.Optionaldummy2.GetValueText());
						ie.Optionaldummy.Optionalfdd.Optionaldummy2.FormatIE(formatData, context);
						formatData.EndIE();
					}
				}
			}
			if (ie.Optionaldl_CommonTransChInfo != null)
			{
				formatData.BeginIE("dl-CommonTransChInfo", ie.Optionaldl_CommonTransChInfo.GetValueText());
				ie.Optionaldl_CommonTransChInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldl_DeletedTransChInfoList != null)
			{
				formatData.BeginIE("dl-DeletedTransChInfoList", ie.Optionaldl_DeletedTransChInfoList.GetValueText());
				ie.Optionaldl_DeletedTransChInfoList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldl_AddReconfTransChInfoList != null)
			{
				formatData.BeginIE("dl-AddReconfTransChInfoList", ie.Optionaldl_AddReconfTransChInfoList.GetValueText());
				ie.Optionaldl_AddReconfTransChInfoList.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalfrequencyInfo != null)
			{
				formatData.BeginIE("frequencyInfo", ie.OptionalfrequencyInfo.GetValueText());
				ie.OptionalfrequencyInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.OptionalmaxAllowedUL_TX_Power != null)
			{
				formatData.BeginIE("maxAllowedUL-TX-Power", ie.OptionalmaxAllowedUL_TX_Power.GetValueText());
				ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionalul_ChannelRequirement != null)
			{
				formatData.BeginIE("ul-ChannelRequirement", ie.Optionalul_ChannelRequirement.GetValueText());
				ie.Optionalul_ChannelRequirement.FormatIE(formatData, context);
				formatData.EndIE();
			}
			var choice_4 = string.Empty;
			if (ie._choice_4 == 0)
			{
				choice_4="fdd";
			}
			else if (ie._choice_4 == 1)
			{
				choice_4="tdd";
			}
			else
			{
				choice_4 = "ERROR Unknown choice";
			}
			formatData.AddField("modeSpecificPhysChInfo", choice_4);
			if (ie.Optionalfdd_1 != null)
			{
				if (ie.Optionalfdd_1.Optionaldummy != null)
				{
					formatData.BeginIE("dummy", ie.Optionalfdd_1.Optionaldummy.GetValueText());
					ie.Optionalfdd_1.Optionaldummy.FormatIE(formatData, context);
					formatData.EndIE();
				}
			}
			if (ie.Optionaldl_CommonInformation != null)
			{
				formatData.BeginIE("dl-CommonInformation", ie.Optionaldl_CommonInformation.GetValueText());
				ie.Optionaldl_CommonInformation.FormatIE(formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldl_InformationPerRL_List != null)
			{
				formatData.BeginIE("dl-InformationPerRL-List", ie.Optionaldl_InformationPerRL_List.GetValueText());
				ie.Optionaldl_InformationPerRL_List.FormatIE(formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r4_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerSetup_r4_IEs ie)
		{
			return "RadioBearerSetup_r4_IEs";
		}
	}
}
