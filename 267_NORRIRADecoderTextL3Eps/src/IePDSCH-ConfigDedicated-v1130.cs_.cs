using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePDSCH_ConfigDedicated_v1130
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePDSCH_ConfigDedicated_v1130 ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionaldmrs_ConfigPDSCH_r11 != null)
			{
				formatData.BeginIE("dmrs-ConfigPDSCH-r11", IeDMRS_Config_r11.GetValueText(ie.Optionaldmrs_ConfigPDSCH_r11));
				NORRIRA.Decoder.Text.L3Eps.IeDMRS_Config_r11.FormatIE(ie.Optionaldmrs_ConfigPDSCH_r11, formatData, context);
				formatData.EndIE();
			}
			
			if (ie.Optionalqcl_Operation != null)
			{
				var optionalqcloperationEnumName = string.Empty;
				if (ie.Optionalqcl_Operation.qcl_Operation == IePDSCH_ConfigDedicated_v1130_qcl_Operation.replace)
				{
					optionalqcloperationEnumName = "Replace";
				}
				else if (ie.Optionalqcl_Operation.qcl_Operation == IePDSCH_ConfigDedicated_v1130_qcl_Operation.add)
				{
					optionalqcloperationEnumName = "Add";
				}
				else
				{
					optionalqcloperationEnumName = "Unknown";
				}
				
				formatData.AddField("qcl-Operation", optionalqcloperationEnumName);
			}
			
			if (ie.Optionalre_MappingQCLConfigToReleaseList_r11 != null)
			{
				formatData.BeginIE("re-MappingQCLConfigToReleaseList-r11", IeRE_MappingQCLConfigToReleaseList_r11.GetValueText(ie.Optionalre_MappingQCLConfigToReleaseList_r11));
				NORRIRA.Decoder.Text.L3Eps.IeRE_MappingQCLConfigToReleaseList_r11.FormatIE(ie.Optionalre_MappingQCLConfigToReleaseList_r11, formatData, context);
				formatData.EndIE();
			}
			
			if (ie.Optionalre_MappingQCLConfigToAddModList_r11 != null)
			{
				formatData.BeginIE("re-MappingQCLConfigToAddModList-r11", IeRE_MappingQCLConfigToAddModList_r11.GetValueText(ie.Optionalre_MappingQCLConfigToAddModList_r11));
				NORRIRA.Decoder.Text.L3Eps.IeRE_MappingQCLConfigToAddModList_r11.FormatIE(ie.Optionalre_MappingQCLConfigToAddModList_r11, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePDSCH_ConfigDedicated_v1130 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePDSCH_ConfigDedicated_v1130 ie)
		{
			return "PDSCH_ConfigDedicated_v1130";
		}
	}
}
