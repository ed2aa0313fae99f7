#pragma warning disable 0108, 1591, 0169, 3021, 0114
namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.L3;
	using FormatData = NORRIRA.Decoder.Framework.Text.FormatData;
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType19_vb50ext
	{
        #region IeSysInfoType19_vb50ext
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType19_vb50ext ie, FormatData formatData, TextDecoderContext context)
        {
            // SEQUENCE
            if (ie.OptionalgsmTreselectionScalingFactor != null)
            {
                formatData.BeginIE("gsmTreselectionScalingFactor", IeTreselectionScalingFactor2.GetValueText(ie.OptionalgsmTreselectionScalingFactor));
                ie.OptionalgsmTreselectionScalingFactor.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaleutraTreselectionScalingFactor != null)
            {
                formatData.BeginIE("eutraTreselectionScalingFactor", IeTreselectionScalingFactor2.GetValueText(ie.OptionaleutraTreselectionScalingFactor));
                ie.OptionaleutraTreselectionScalingFactor.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnumberOfApplicableEARFCN.HasValue)
            {
                formatData.AddField("numberOfApplicableEARFCN", ie.OptionalnumberOfApplicableEARFCN);
            }
            if (ie.Optionaleutra_FrequencyAndPriorityInfoList_vb50ext != null)
            {
                formatData.BeginIE("eutra-FrequencyAndPriorityInfoList-vb50ext", IeEUTRA_FrequencyAndPriorityInfoList_vb50ext.GetValueText(ie.Optionaleutra_FrequencyAndPriorityInfoList_vb50ext));
                ie.Optionaleutra_FrequencyAndPriorityInfoList_vb50ext.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaleutra_FrequencyAndPriorityInfoExtensionList != null)
            {
                formatData.BeginIE("eutra-FrequencyAndPriorityInfoExtensionList", IeEUTRA_FrequencyAndPriorityInfoExtensionList.GetValueText(ie.Optionaleutra_FrequencyAndPriorityInfoExtensionList));
                ie.Optionaleutra_FrequencyAndPriorityInfoExtensionList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmultipleEutraFrequencyInfoExtensionList != null)
            {
                formatData.BeginIE("multipleEutraFrequencyInfoExtensionList", IeMultipleEUTRAFrequencyInfoExtensionList.GetValueText(ie.OptionalmultipleEutraFrequencyInfoExtensionList));
                ie.OptionalmultipleEutraFrequencyInfoExtensionList.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaleutra_FrequencyRACHReportingInfo != null)
            {
                formatData.BeginIE("eutra-FrequencyRACHReportingInfo", IeEUTRA_FrequencyRACHReportingInfo.GetValueText(ie.Optionaleutra_FrequencyRACHReportingInfo));
                ie.Optionaleutra_FrequencyRACHReportingInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the value text for IeSysInfoType19_vb50ext
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType19_vb50ext ie)
        {
            // From ASN.1
            string result = string.Empty;

            return result;
        }

        /// <summary>
        /// Gets the name for IeSysInfoType19_vb50ext
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType19_vb50ext ie)
        {
            return "SysInfoType19_vb50ext";
        }
        #endregion
	}
}
