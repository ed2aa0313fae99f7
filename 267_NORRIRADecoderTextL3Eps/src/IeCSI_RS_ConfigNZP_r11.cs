using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/* == CSI-RS-ConfigNZP-r11 Format == */
	/// <summary>
	/// Formats IeCSI_RS_ConfigNZP_r11.
	/// </summary>
	/// <returns>No return value.</returns>
	/// <param name="ie">IE to format.</param>
	/// <param name="formatData">FormatData object to store formatting data.</param>
	/// <param name="context">TextDecoderContext object to store decode data.</param>
	/// <remarks>Generated from L3Eps format messages.</remarks>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCSI_RS_ConfigNZP_r11
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigNZP_r11 ie, FormatData formatData, TextDecoderContext context)
	    {
	        formatData.BeginIE("CSI-RS-ConfigNZP-r11", IeCSI_RS_ConfigNZPId_r11.GetValueText(ie.csi_RS_ConfigNZPId_r11));
	            IeCSI_RS_ConfigNZPId_r11.FormatIE(ie.csi_RS_ConfigNZPId_r11, formatData, context);
	        formatData.EndIE();
	        string antennaPortsCountText;
	        if (ie.antennaPortsCount_r11 == 0) {
	            antennaPortsCountText = "an1";
	        } else if (ie.antennaPortsCount_r11 == 1) {
	            antennaPortsCountText = "an2";
	        } else if (ie.antennaPortsCount_r11 == 2) {
	            antennaPortsCountText = "an4";
	        } else if (ie.antennaPortsCount_r11 == 3) {
	            antennaPortsCountText = "an8";
	        } else {
	            antennaPortsCountText = $"Unknown({ie.antennaPortsCount_r11})";
	        }
	        formatData.AddField("antennaPortsCount-r11", antennaPortsCountText);
	        formatData.AddField("resourceConfig-r11", ie.resourceConfig_r11);
	        formatData.AddField("subframeConfig-r11", ie.subframeConfig_r11);
	        formatData.AddField("scramblingIdentity-r11", ie.scramblingIdentity_r11);
	        if (ie.Optionalqcl_CRS_Info_r11 != null) {
	            formatData.AddField("qcl-ScramblingIdentity-r11", ie.Optionalqcl_CRS_Info_r11.qcl_ScramblingIdentity_r11);
	            string crsPortsCount_r11Text = string.Empty;
	            if (ie.Optionalqcl_CRS_Info_r11.crs_PortsCount_r11 == 0) {
	                crsPortsCount_r11Text = "an1";
	            } else if (ie.Optionalqcl_CRS_Info_r11.crs_PortsCount_r11 == 1) {
	                crsPortsCount_r11Text = "an2";
	            } else if (ie.Optionalqcl_CRS_Info_r11.crs_PortsCount_r11 == 2) {
	                crsPortsCount_r11Text = "an4";
	            } else if (ie.Optionalqcl_CRS_Info_r11.crs_PortsCount_r11 == 3) {
	                crsPortsCount_r11Text = "spare";
	            } else {
	                crsPortsCount_r11Text = $"Unknown({ie.Optionalqcl_CRS_Info_r11.crs_PortsCount_r11})";
	            }
	            formatData.AddField("crs-PortsCount-r11", crsPortsCount_r11Text);
	            if (ie.Optionalqcl_CRS_Info_r11.Optionalmbsfn_SubframeConfigList_r11 != null) {
	                string mbsfn_SubframeConfigList_r11Text = string.Empty;
	                if (ie.Optionalqcl_CRS_Info_r11.Optionalmbsfn_SubframeConfigList_r11._choice_2 == 0) {
	                    mbsfn_SubframeConfigList_r11Text = "release";
	                } else if (ie.Optionalqcl_CRS_Info_r11.Optionalmbsfn_SubframeConfigList_r11._choice_2 == 1) {
	                    mbsfn_SubframeConfigList_r11Text = "setup";
	                } else {
	                    mbsfn_SubframeConfigList_r11Text = $"Unknown({ie.Optionalqcl_CRS_Info_r11.Optionalmbsfn_SubframeConfigList_r11._choice_2})";
	                }
	                formatData.AddField("mbsfn-SubframeConfigList-r11", mbsfn_SubframeConfigList_r11Text);
	                if (ie.Optionalqcl_CRS_Info_r11.Optionalmbsfn_SubframeConfigList_r11.Optionalrelease != null) {
	                }
	                if (ie.Optionalqcl_CRS_Info_r11.Optionalmbsfn_SubframeConfigList_r11.OptionalsetupsubframeConfigList != null) {
	                    formatData.BeginIE("subframeConfigList", IeMBSFN_SubframeConfigList.GetValueText(ie.Optionalqcl_CRS_Info_r11.Optionalmbsfn_SubframeConfigList_r11.OptionalsetupsubframeConfigList));
	                        IeMBSFN_SubframeConfigList.FormatIE(ie.Optionalqcl_CRS_Info_r11.Optionalmbsfn_SubframeConfigList_r11.OptionalsetupsubframeConfigList, formatData, context);
	                    formatData.EndIE();
	                }
	            }
	        }
	        if (ie.OptionalExtension != null) {
	            IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
	        }
	    }
	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigNZP_r11 ie)
	    {
	        return string.Empty;
	    }
	    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCSI_RS_ConfigNZP_r11 ie)
	    {
	        return "CSI-RS-ConfigNZP-r11";
	    }
	}
}
