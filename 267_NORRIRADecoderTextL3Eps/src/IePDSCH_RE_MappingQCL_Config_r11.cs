using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePDSCH_RE_MappingQCL_Config_r11
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePDSCH_RE_MappingQCL_Config_r11 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.BeginIE(DataModel.IeNames.pdsch_RE_MappingQCL_ConfigId_r11, IePDSCH_RE_MappingQCL_ConfigId_r11.GetValueText(ie.pdsch_RE_MappingQCL_ConfigId_r11));
			IePDSCH_RE_MappingQCL_ConfigId_r11.FormatIE(ie.pdsch_RE_MappingQCL_ConfigId_r11, formatData, context);
			formatData.EndIE();

			if (ie.OptionaloptionalSetOfFields_r11 != null)
			{
				string crs_PortsCount_r11 = string.Empty;
				switch (ie.OptionaloptionalSetOfFields_r11.crs_PortsCount_r11)
				{
				case 0:
					crs_PortsCount_r11 = "N1";
					break;
				
				
				case 1:
					crs_PortsCount_r11 = "N2";
					break;
				
				
				case 2:
					crs_PortsCount_r11 = "N4";
					break;
				
				
				case 3:
					crs_PortsCount_r11 = "SpareValue1";
					break;
				

				default:
					crs_PortsCount_r11 = "Unknown";
					break;
				}
				formatData.AddField(DataModel.FieldNames.crs_PortsCount_r11, crs_PortsCount_r11);

				formatData.AddField(DataModel.FieldNames.crs_FreqShift_r11, ie.OptionaloptionalSetOfFields_r11.crs_FreqShift_r11);

				if (ie.OptionaloptionalSetOfFields_r11.Optionalmbsfn_SubframeConfigList_r11 != null)
				{
					string _choice_2 = string.Empty;
					switch (ie.OptionaloptionalSetOfFields_r11.Optionalmbsfn_SubframeConfigList_r11._choice_2)
					{
					case 0:
						_choice_2 = "FourValue";
						break;
					
					
					case 1:
						_choice_2 = "Setup";
						break;
					

					default:
						_choice_2 = "Invalid";
						break;
					}
					formatData.AddField(DataModel.FieldNames._choice_2, _choice_2);

					if (ie.OptionaloptionalSetOfFields_r11.Optionalmbsfn_SubframeConfigList_r11.OptionalsetupsubframeConfigList != null)
					{
						formatData.BeginIE(DataModel.IeNames.mbsfn_SubframeConfigList, IeMBSFN_SubframeConfigList.GetValueText(ie.OptionaloptionalSetOfFields_r11.Optionalmbsfn_SubframeConfigList_r11.OptionalsetupsubframeConfigList));
						IeMBSFN_SubframeConfigList.FormatIE(ie.OptionaloptionalSetOfFields_r11.Optionalmbsfn_SubframeConfigList_r11.OptionalsetupsubframeConfigList, formatData, context);
						formatData.EndIE();
					}
				}

				string pdsch_Start_r11 = string.Empty;
				switch (ie.OptionaloptionalSetOfFields_r11.pdsch_Start_r11)
				{
				case 0:
					pdsch_Start_r11 = "Zero";
					break;
				
				
				case 1:
					pdsch_Start_r11 = "N1";
					break;
				
				
				case 2:
					pdsch_Start_r11 = "N2";
					break;
				
				
				case 3:
					pdsch_Start_r11 = "Three";
					break;
				
				
				case 4:
					pdsch_Start_r11 = "N4";
					break;
				

				case 5:
					pdsch_Start_r11 = "Five";
					break;


				default:
					pdsch_Start_r11 = "Unknown";
					break;
				}
				formatData.AddField(DataModel.FieldNames.pdsch_Start_r11, pdsch_Start_r11);
			}


			formatData.BeginIE(DataModel.IeNames.csi_RS_ConfigZPId_r11, IeCSI_RS_ConfigZPId_r11.GetValueText(ie.csi_RS_ConfigZPId_r11));
			IeCSI_RS_ConfigZPId_r11.FormatIE(ie.csi_RS_ConfigZPId_r11, formatData, context);
			formatData.EndIE();

			if (ie.Optionalqcl_CSI_RS_ConfigNZPId_r11 != null)
			{
				formatData.BeginIE(DataModel.IeNames.qcl_CSI_RS_ConfigNZPId_r11, IeCSI_RS_ConfigNZPId_r11.GetValueText(ie.Optionalqcl_CSI_RS_ConfigNZPId_r11));
				IeCSI_RS_ConfigNZPId_r11.FormatIE(ie.Optionalqcl_CSI_RS_ConfigNZPId_r11, formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalExtension != null)
			{
				IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePDSCH_RE_MappingQCL_Config_r11 ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePDSCH_RE_MappingQCL_Config_r11 ie)
		{
			return DataModel.IeNames.PDSCH_RE_MappingQCL_Config_r11;
		}
	} //end of class IePDSCH_RE_MappingQCL_Config_r11
} //end of namespace NORRIRA.Decoder.Text.L3Eps
