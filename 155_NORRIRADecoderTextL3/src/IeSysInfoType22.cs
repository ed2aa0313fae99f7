using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.CodeDom.Compiler;
using System.ServiceModel;
using NORRIRA.Decoder.Messages.L3;
using Tables = NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
	/// This class provides text decoding for the IE SysInfoType22, which is a top-level IE.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType22
	{
		/// <summary>
		/// Generates enhanced text format for the IE.
		/// </summary>
		/// <param name="ie">The IE being decoded.</param>
		/// <param name="formatData">The formatting control structure.</param>
		/// <param name="context">Context for the text decoder.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType22 ie, FormatData formatData, TextDecoderContext context)
		{
            if (ie.Optionalprach_PreambleForEnhancedUplinkListType1Ext != null)
            {
                formatData.BeginIE("prach-PreambleForEnhancedUplinkListType1Ext", IePRACH_PreambleForEnhancedUplinkExtList.GetValueText(ie.Optionalprach_PreambleForEnhancedUplinkListType1Ext));
                IePRACH_PreambleForEnhancedUplinkExtList.FormatIE(ie.Optionalprach_PreambleForEnhancedUplinkListType1Ext, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalprach_PreambleForEnhancedUplinkListType2Ext != null)
            {
                formatData.BeginIE("prach-PreambleForEnhancedUplinkListType2Ext", IePRACH_PreambleForEnhancedUplinkExtList.GetValueText(ie.Optionalprach_PreambleForEnhancedUplinkListType2Ext));
                IePRACH_PreambleForEnhancedUplinkExtList.FormatIE(ie.Optionalprach_PreambleForEnhancedUplinkListType2Ext, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalprach_PreambleForEnhancedUplinkListType3Ext != null)
            {
                formatData.BeginIE("prach-PreambleForEnhancedUplinkListType3Ext", IePRACH_PreambleForEnhancedUplinkExtList.GetValueText(ie.Optionalprach_PreambleForEnhancedUplinkListType3Ext));
                IePRACH_PreambleForEnhancedUplinkExtList.FormatIE(ie.Optionalprach_PreambleForEnhancedUplinkListType3Ext, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalconcurrent_Deployment_2ms_10ms_TTI != null)
            {
                formatData.BeginIE("concurrent-Deployment-2ms-10ms-TTI", IeConcurrent_Deployment_2ms_10ms_TTI.GetValueText(ie.Optionalconcurrent_Deployment_2ms_10ms_TTI));
                IeConcurrent_Deployment_2ms_10ms_TTI.FormatIE(ie.Optionalconcurrent_Deployment_2ms_10ms_TTI, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnodeB_Trigger_HS_DPCCH_Transmission != null)
            {
                formatData.BeginIE("nodeB-Trigger-HS-DPCCH-Transmission", IeNodeB_Trigger_HS_DPCCH_Transmission.GetValueText(ie.OptionalnodeB_Trigger_HS_DPCCH_Transmission));
                IeNodeB_Trigger_HS_DPCCH_Transmission.FormatIE(ie.OptionalnodeB_Trigger_HS_DPCCH_Transmission, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalfallback_R99_PRACH_info != null)
            {
                formatData.BeginIE("fallback-R99-PRACH-info", IeFallback_R99_PRACH_info_IEs.GetValueText(ie.Optionalfallback_R99_PRACH_info));
                IeFallback_R99_PRACH_info_IEs.FormatIE(ie.Optionalfallback_R99_PRACH_info, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalcommonEDCHResourceConfigInfoListExt != null)
            {
                formatData.BeginIE("commonEDCHResourceConfigInfoListExt", IeCommonEDCHResourceConfigInfoListExt.GetValueText(ie.OptionalcommonEDCHResourceConfigInfoListExt));
                IeCommonEDCHResourceConfigInfoListExt.FormatIE(ie.OptionalcommonEDCHResourceConfigInfoListExt, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalhs_dsch_DrxCellfach_SecondDrx_info != null)
            {
                formatData.BeginIE("hs-dsch-DrxCellfach-SecondDrx-info", IeHS_DSCH_DrxCellfach_SecondDrx_info.GetValueText(ie.Optionalhs_dsch_DrxCellfach_SecondDrx_info));
                IeHS_DSCH_DrxCellfach_SecondDrx_info.FormatIE(ie.Optionalhs_dsch_DrxCellfach_SecondDrx_info, formatData, context);
                formatData.EndIE();
            }
		}

		/// <summary>
		/// Gets a summary of the IE's decoded values.
		/// </summary>
		/// <param name="ie">The IE being decoded.</param>
		/// <returns>Summary string of notable IE fields.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType22 ie)
		{
			return string.Empty;
		}

        /// <summary>
        /// Gets the name of the IE.
        /// </summary>
        /// <param name="ie">The IE being decoded.</param>
        /// <returns>The name of the IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType22 ie)
        {
            return "SysInfoType22";
        }
    }
}
