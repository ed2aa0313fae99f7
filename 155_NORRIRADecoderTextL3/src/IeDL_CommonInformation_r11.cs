namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    /// <summary>
    /// 3GPP TS 25.331, IeDL_CommonInformation_r11
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_CommonInformation_r11
    {
        /// <summary>
        /// Individually Format the InformationElement
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <param name="formatData">Format Data</param>
        /// <param name="context">Decoding Context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformation_r11 ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            // Generating code For ChoiceType 
            // This particular Element Choice is: dl-dpchInfoCommon

            if( ie.Optionaldl_dpchInfoCommon != null)
            {
             string dl_dpchInfoCommonValue = string.Empty;

             if(ie.Optionaldl_dpchInfoCommon._choice_2 == 0)
             {
              dl_dpchInfoCommonValue = "dl-DPCH-InfoCommon";
             }
             else if(ie.Optionaldl_dpchInfoCommon._choice_2 == 1)
             {
              dl_dpchInfoCommonValue = "dl-FDPCH-InfoCommon";
             }             
             else
             {
              dl_dpchInfoCommonValue = "ERROR Unknown choice";
             }

            formatData.AddField("dl-dpchInfoCommon", dl_dpchInfoCommonValue);
            // Generating code for optional element of sequence
            // This particular Element Choice is: dl-DPCH-InfoCommon

            if( ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon != null)
            {
            formatData.BeginIE("dl-DPCH-InfoCommon", IeDL_DPCH_InfoCommon_r6.GetValueText(ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon));
            IeDL_DPCH_InfoCommon_r6.FormatIE(ie.Optionaldl_dpchInfoCommon.Optionaldl_DPCH_InfoCommon, formatData, context);
            formatData.EndIE();
            }   // IfInitializedCheck
            // Generating code for optional element of sequence
            // This particular Element Choice is: dl-FDPCH-InfoCommon

            if( ie.Optionaldl_dpchInfoCommon.Optionaldl_FDPCH_InfoCommon != null)
            {
            formatData.BeginIE("dl-FDPCH-InfoCommon", IeDL_FDPCH_InfoCommon_r6.GetValueText(ie.Optionaldl_dpchInfoCommon.Optionaldl_FDPCH_InfoCommon));
            IeDL_FDPCH_InfoCommon_r6.FormatIE(ie.Optionaldl_dpchInfoCommon.Optionaldl_FDPCH_InfoCommon, formatData, context);
            formatData.EndIE();
            }   // IfInitializedCheck
            }   // IfInitializedCheck
            // Generating code For ChoiceType 
            // This particular Element Choice is: modeSpecificInfo

             string modeSpecificInfoValue = string.Empty;

             if(ie._choice_4 == 0)
             {
              modeSpecificInfoValue = "fdd";
             }
             else if(ie._choice_4 == 1)
             {
              modeSpecificInfoValue = "tdd";
             }             
             else
             {
              modeSpecificInfoValue = "ERROR Unknown choice";
             }

            formatData.AddField("modeSpecificInfo", modeSpecificInfoValue);
            // Generating code for optional element of sequence
            // This particular Element Choice is: fdd

            if( ie.Optionalfdd != null)
            {
             string tx_DiversityModeValue = string.Empty;
            // Generating code for optional element of sequence
            // This particular Element Choice is: defaultDPCH-OffsetValue

            if( ie.Optionalfdd.OptionaldefaultDPCH_OffsetValue != null)
            {
            formatData.BeginIE("defaultDPCH-OffsetValue", IeDefaultDPCH_OffsetValueFDD.GetValueText(ie.Optionalfdd.OptionaldefaultDPCH_OffsetValue));
            IeDefaultDPCH_OffsetValueFDD.FormatIE(ie.Optionalfdd.OptionaldefaultDPCH_OffsetValue, formatData, context);
            formatData.EndIE();
            }   // IfInitializedCheck
            // Generating code for optional element of sequence
            // This particular Element Choice is: dpch-CompressedModeInfo

            if( ie.Optionalfdd.Optionaldpch_CompressedModeInfo != null)
            {
            formatData.BeginIE("dpch-CompressedModeInfo", IeDPCH_CompressedModeInfo_r10.GetValueText(ie.Optionalfdd.Optionaldpch_CompressedModeInfo));
            IeDPCH_CompressedModeInfo_r10.FormatIE(ie.Optionalfdd.Optionaldpch_CompressedModeInfo, formatData, context);
            formatData.EndIE();
            }   // IfInitializedCheck
            // Generating code for optional element of sequence
            // This particular Element Choice is: tx-DiversityMode

            if( ie.Optionalfdd.Optionaltx_DiversityMode.HasValue)
            {

                tx_DiversityModeValue = string.Empty;
                tx_DiversityModeValue = string.Format("{0}", Tables.TX_DiversityModeTable.Lookup(ie.Optionalfdd.Optionaltx_DiversityMode.Value));
            formatData.AddField("tx-DiversityMode", tx_DiversityModeValue);
            }   // IfInitializedCheck
            }   // IfInitializedCheck
            // Generating code for optional element of sequence
            // This particular Element Choice is: tdd

            if( ie.Optionaltdd != null)
            {
             string tddOptionValue = string.Empty;

             if(ie.Optionaltdd._choice_6 == 0)
             {
              tddOptionValue = "tdd384";
             }
             else if(ie.Optionaltdd._choice_6 == 1)
             {
              tddOptionValue = "tdd768";
             }
             else if(ie.Optionaltdd._choice_6 == 2)
             {
              tddOptionValue = "tdd128";
             }             
             else
             {
              tddOptionValue = "ERROR Unknown choice";
             }

            formatData.AddField("tddOption", tddOptionValue);

                int? asn1Tstd_Indicator = ie.Optionaltdd.Optionaltstd_Indicator == null ? (int?)null: ie.Optionaltdd.Optionaltstd_Indicator.Value;
            if (asn1Tstd_Indicator.HasValue)
            {
             string tstd_IndicatorValue = string.Empty;
                tstd_IndicatorValue = string.Empty;
                if (ie.Optionaltdd.Optionaltstd_Indicator == 0)
                    tstd_IndicatorValue = "False";
                else
                    tstd_IndicatorValue = "True";
            formatData.AddField("tstd-Indicator", tstd_IndicatorValue);
            }   // IfInitializedCheck
            // Generating code for optional element of sequence
            // This particular Element Choice is: defaultDPCH-OffsetValue

            if( ie.Optionaltdd.OptionaldefaultDPCH_OffsetValue != null)
            {
            formatData.BeginIE("defaultDPCH-OffsetValue", IeDefaultDPCH_OffsetValueTDD.GetValueText(ie.Optionaltdd.OptionaldefaultDPCH_OffsetValue));
            IeDefaultDPCH_OffsetValueTDD.FormatIE(ie.Optionaltdd.OptionaldefaultDPCH_OffsetValue, formatData, context);
            formatData.EndIE();
            }   // IfInitializedCheck
            }   // IfInitializedCheck
#pragma warning disable SA1014
            // Generating code for optional element of sequence
            // This particular Element Choice is: mac-hsResetIndicator

            if( ie.Optionalmac_hsResetIndicator != null)
            {
            formatData.BeginIE("mac-hsResetIndicator: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalmac_hsResetIndicator));
            NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalmac_hsResetIndicator, formatData, context);
            formatData.EndIE();
            }   // IfInitializedCheck
            // Generating code for optional element of sequence
            // This particular Element Choice is: postVerificationPeriod

            if( ie.OptionalpostVerificationPeriod != null)
            {
            formatData.BeginIE("postVerificationPeriod: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalpostVerificationPeriod));
            NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalpostVerificationPeriod, formatData, context);
            formatData.EndIE();
            }   // IfInitializedCheck
            // Generating code for optional element of sequence
            // This particular Element Choice is: mac-hsResetIndicator-assisting

            if( ie.Optionalmac_hsResetIndicator_assisting != null)
            {
            formatData.BeginIE("mac-hsResetIndicator-assisting: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalmac_hsResetIndicator_assisting));
            NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalmac_hsResetIndicator_assisting, formatData, context);
            formatData.EndIE();
            }   // IfInitializedCheck
#pragma warning restore SA1014
        } // FormatIE

        /// <summary>
        /// Individually Retrieve the Value Text for the InformationElement
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>Decoded Text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformation_r11 ie)
        {
            return string.Empty;
        } // GetValueText

        /// <summary>
        /// Retrieve the name of this InformationElement
        /// </summary>
        /// <param name="ie">Information Element</param>
        /// <returns>The Expected Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_CommonInformation_r11 ie)
        {
            return "DL_CommonInformation_r11";
        } // GetName
    } // IeDL_CommonInformation_r11
}
