namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;

    /// <summary>
    /// Handling text formatting of the IE.
    ///
    /// For background on how text formatting works, see AbstractTextDecoder.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_CommonInformation_r10
    {
        /// <summary>
        /// TEXT formatting of an IE.
        ///
        /// Create a hierarchy of FormatData containing the significant data found in the IE.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformation_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            /////////////////////
            // Local Variables //
            /////////////////////
            string tempString;
            if (ie.Optionaldl_dpchInfoCommon != null)
            {
                tempString = string.Empty;
                if (ie.Optionaldl_dpchInfoCommon._choice_2 == 0)
                {
                    tempString = "dl-DPCH-InfoCommon";
                }
                else if (ie.Optionaldl_dpchInfoCommon._choice_2 == 1)
                {
                    tempString = "dl-FDPCH-InfoCommon";
                }
                else
                {
                    tempString = "ERROR Unknown choice";
                }
                formatData.AddField("dl-dpchInfoCommon", tempString);
                if (ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null)
                {
                    formatData.BeginIE("dl-DPCH-InfoCommon", ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.GetValueText());
					ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon.FormatIE(formatData, context);
            		formatData.EndIE();
                }
                if (ie.Optionaldl_dpchInfoCommon.Optionaldl_FDPCH_InfoCommon != null)
                {
                    formatData.BeginIE("dl-FDPCH-InfoCommon", ie.Optionaldl_dpchInfoCommon.Optionaldl_FDPCH_InfoCommon.GetValueText());
					ie.Optionaldl_dpchInfoCommon.Optionaldl_FDPCH_InfoCommon.FormatIE(formatData, context);
            		formatData.EndIE();
                }
            }
            tempString = string.Empty;
            if (ie._choice_4 == 0)
            {
                tempString = "fdd";
            }
            else if (ie._choice_4 == 1)
            {
                tempString = "tdd";
            }
            else
            {
                tempString = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", tempString);
            if (ie.Optionalfdd != null)
            {
                if (ie.Optionalfdd.OptionaldefaultDPCH_OffsetValue != null)
                {
                    formatData.BeginIE("defaultDPCH-OffsetValue", ie.Optionalfdd.OptionaldefaultDPCH_OffsetValue.GetValueText());
					ie.Optionalfdd.OptionaldefaultDPCH_OffsetValue.FormatIE(formatData, context);
            		formatData.EndIE();
                }
                if (ie.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
                {
                    formatData.BeginIE("dpch-CompressedModeInfo", ie.Optionalfdd.Optionaldpch_CompressedModeInfo.GetValueText());
					ie.Optionalfdd.Optionaldpch_CompressedModeInfo.FormatIE(formatData, context);
            		formatData.EndIE();
                }
                if (ie.Optionalfdd.Optionaltx_DiversityMode != null)
                {
                    tempString = string.Empty;
                    tempString = string.Format("{0}", TX_DiversityModeTable.Lookup(ie.Optionalfdd.Optionaltx_DiversityMode.Value));
                    formatData.AddField("tx-DiversityMode", tempString);
                }
            }
            if (ie.Optionaltdd != null)
            {
                tempString = string.Empty;
                if (ie.Optionaltdd._choice_6 == 0)
                {
                    tempString = "tdd384";
                }
                else if (ie.Optionaltdd._choice_6 == 1)
                {
                    tempString = "tdd768";
                }
                else if (ie.Optionaltdd._choice_6 == 2)
                {
                    tempString = "tdd128";
                }
                else
                {
                    tempString = "ERROR Unknown choice";
                }
                formatData.AddField("tddOption", tempString);
                if (ie.Optionaltdd.Optionaltstd_Indicator != null)
                {
                    tempString = string.Empty;
                    if (ie.Optionaltdd.Optionaltstd_Indicator.GetValueOrDefault() == 0 && ie.Optionaltdd.Optionaltstd_Indicator != null)
                    {
                        tempString = "False";
                    }
                    else
                    {
                        tempString = "True";
                    }
                    formatData.AddField("tstd-Indicator", tempString);
                }

                if (ie.Optionaltdd.OptionaldefaultDPCH_OffsetValue != null)
                {
                    formatData.BeginIE("defaultDPCH-OffsetValue", ie.Optionaltdd.OptionaldefaultDPCH_OffsetValue.GetValueText());
					ie.Optionaltdd.OptionaldefaultDPCH_OffsetValue.FormatIE(formatData, context);
            		formatData.EndIE();
                }
            }
            if (ie.Optionalmac_hsResetIndicator != null)
            {
                formatData.BeginIE("mac-hsResetIndicator: true", ie.Optionalmac_hsResetIndicator.GetValueText());
				ie.Optionalmac_hsResetIndicator.FormatIE(formatData, context);
            	formatData.EndIE();
            }
            if (ie.OptionalpostVerificationPeriod != null)
            {
                formatData.BeginIE("postVerificationPeriod: true", ie.OptionalpostVerificationPeriod.GetValueText());
				ie.OptionalpostVerificationPeriod.FormatIE(formatData, context);
            	formatData.EndIE();
            }
        }

        /// <summary>
        /// Extract value from the IE, and return a string with formatting specific for this type.
        ///
        /// This is used to display the value within the braces of the IE line in the Text Decoder Ouput, meaning
        /// <pre>IE [value] {
        /// </pre>
        /// It is possible that some IE types will not have a useful value to display here, in which case an empty string is
        /// acceptable.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformation_r10 ie)
        {
			return string.Empty;
        }

        /// <summary>
        /// Determine the name to be used for this IE when decoded.
        ///
        /// This is used as the first token in the TEXT decoded IE.
        /// <pre>IE [value] {
        /// </pre>
        /// It is possible that some IE types could return an empty string if the IE name is never to be displayed, but this
        /// should not be common.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformation_r10 ie)
        {
            return "DL_CommonInformation_r10";
        }
    }
}
