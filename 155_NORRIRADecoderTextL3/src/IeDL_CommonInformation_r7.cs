namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.Linq;
    using System.CodeDom.Compiler;

    #region Information Element IeDL_CommonInformation_r7 [1029]
    ///<summary>Extension methods for IeDL_CommonInformation_r7 to allow it to be formatted for text output.</summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_CommonInformation_r7
    {
        /// <summary>Formats the information element for text output.</summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformation_r7 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string messageText = "";

            if (ie.Optionaldl_dpchInfoCommon != null)
            {
                messageText = string.Empty;
                if (ie.Optionaldl_dpchInfoCommon._choice_2 == NORRIRA.Decoder.Messages.L3.ChoiceDL_CommonInformation_r7.Optionaldl_dpchInfoCommon.Optionaldl_dpchInfoCommon_PR_dl_DPCH_InfoCommon) 
				{
					messageText = "dl-DPCH-InfoCommon";
				}
				else if (ie.Optionaldl_dpchInfoCommon._choice_2 == NORRIRA.Decoder.Messages.L3.ChoiceDL_CommonInformation_r7.Optionaldl_dpchInfoCommon.Optionaldl_dpchInfoCommon_PR_dl_FDPCH_InfoCommon) 
				{
					messageText = "dl-FDPCH-InfoCommon";
				}
				else 
				{
					messageText = "ERROR Unknown choice";
				}

                formatData.AddField("dl-dpchInfoCommon", messageText);

                if (ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null)
                {
                    formatData.BeginIE("dl-DPCH-InfoCommon", IeDL_DPCH_InfoCommon_r6.GetValueText(ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon));
                    IeDL_DPCH_InfoCommon_r6.FormatIE(ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionaldl_dpchInfoCommon.Optionaldl_FDPCH_InfoCommon != null)
                {
                    formatData.BeginIE("dl-FDPCH-InfoCommon", IeDL_FDPCH_InfoCommon_r6.GetValueText(ie.Optionaldl_dpchInfoCommon.Optionaldl_FDPCH_InfoCommon));
                    IeDL_FDPCH_InfoCommon_r6.FormatIE(ie.Optionaldl_dpchInfoCommon.Optionaldl_FDPCH_InfoCommon, formatData, context);
                    formatData.EndIE();
                }
            }

            messageText = string.Empty;
            if (ie._choice_4 == NORRIRA.Decoder.Messages.L3.ChoiceDL_CommonInformation_r7.Modeinfo_PR_fdd) 
			{
				messageText = "fdd";
			}
			else if (ie._choice_4 == NORRIRA.Decoder.Messages.L3.ChoiceDL_CommonInformation_r7.Modeinfo_PR_tdd) 
			{
				messageText = "tdd";
			}
			else 
			{
				messageText = "ERROR Unknown choice";
			}

            formatData.AddField("modeSpecificInfo", messageText);

            if (ie.Optionalfdd != null)
            {
                if (ie.Optionalfdd.OptionaldefaultDPCH_OffsetValue != null)
                {
                    formatData.BeginIE("defaultDPCH-OffsetValue", IeDefaultDPCH_OffsetValueFDD.GetValueText(ie.Optionalfdd.OptionaldefaultDPCH_OffsetValue));
                    IeDefaultDPCH_OffsetValueFDD.FormatIE(ie.Optionalfdd.OptionaldefaultDPCH_OffsetValue, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
                {
                    formatData.BeginIE("dpch-CompressedModeInfo", IeDPCH_CompressedModeInfo.GetValueText(ie.Optionalfdd.Optionaldpch_CompressedModeInfo));
                    IeDPCH_CompressedModeInfo.FormatIE(ie.Optionalfdd.Optionaldpch_CompressedModeInfo, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalfdd.Optionaltx_DiversityMode.HasValue) 
				{
					messageText = string.Empty;
					messageText = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.TX_DiversityModeTable.Lookup(ie.Optionalfdd.Optionaltx_DiversityMode.Value));
					formatData.AddField("tx-DiversityMode", messageText);
				}
            }

            if (ie.Optionaltdd != null)
            {
                messageText = string.Empty;
                if (ie.Optionaltdd._choice_6 == NORRIRA.Decoder.Messages.L3.ChoiceDL_CommonInformation_r7.Optionaltdd._choice_tddPR_tdd384) 
				{
					messageText = "tdd384";
				}
				else if (ie.Optionaltdd._choice_6 == NORRIRA.Decoder.Messages.L3.ChoiceDL_CommonInformation_r7.Optionaltdd._choice_tddPR_tdd768) 
				{
					messageText = "tdd768";
				}
				else if (ie.Optionaltdd._choice_6 == NORRIRA.Decoder.Messages.L3.ChoiceDL_CommonInformation_r7.Optionaltdd._choice_tddPR_tdd128) 
				{
					messageText = "tdd128";
				}
				else 
				{
					messageText = "ERROR Unknown choice";
				}
                formatData.AddField("tddOption", messageText);

                if (ie.Optionaltdd.Optionaltstd_Indicator != null)
                {
                    if (ie.Optionaltdd.Optionaltstd_Indicator == (byte)0)
                    {
                        messageText = "False";
                    }
                    else
                    {
                        messageText = "True";
                    }

                    formatData.AddField("tstd-Indicator", messageText);
                }

                if (ie.Optionaltdd.OptionaldefaultDPCH_OffsetValue != null)
                {
                    formatData.BeginIE("defaultDPCH-OffsetValue", IeDefaultDPCH_OffsetValueTDD.GetValueText(ie.Optionaltdd.OptionaldefaultDPCH_OffsetValue));
                    IeDefaultDPCH_OffsetValueTDD.FormatIE(ie.Optionaltdd.OptionaldefaultDPCH_OffsetValue, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.Optionalmac_hsResetIndicator != null)
            {
                formatData.BeginIE("mac-hsResetIndicator: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalmac_hsResetIndicator));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalmac_hsResetIndicator, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalpostVerificationPeriod != null)
            {
                formatData.BeginIE("postVerificationPeriod: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalpostVerificationPeriod));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalpostVerificationPeriod, formatData, context);
                formatData.EndIE();
            }

        }
        /// <summary>Gets the information element as a single line string.</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformation_r7 ie)
        {
            string messageText = string.Empty;
            return messageText;
        }

        /// <summary>Gets the information element name.</summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformation_r7 ie)
        {
            return "DL_CommonInformation_r7";
        }
    }
    #endregion 
}
