namespace NORRIRA.Decoder.Text.L3
{
    using System.Collections.Generic;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using Decoder = NORRIRA.Decoder;

    #region UE_Positioning_Error_v860ext
    /// <summary>
    /// Format methods for UE_Positioning_Error_v860ext
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_Error_v860ext
    {
        public static void FormatIE(this Decoder.Messages.L3.IeUE_Positioning_Error_v860ext ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.Optionalue_positioning_GANSS_additionalAssistanceDataRequest != null)
            {
                formatData.BeginIE("ue-positioning-GANSS-additionalAssistanceDataRequest", IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest_v860ext.GetValueText(ie.Optionalue_positioning_GANSS_additionalAssistanceDataRequest));
                IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest_v860ext.FormatIE(ie.Optionalue_positioning_GANSS_additionalAssistanceDataRequest, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Decoder.Messages.L3.IeUE_Positioning_Error_v860ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeUE_Positioning_Error_v860ext ie)
        {
            return "UE_Positioning_Error_v860ext";
        }
    }
    #endregion

    #region UE_InternalReportingQuantity_r4
    /// <summary>
    /// Format methods for UE_InternalReportingQuantity_r4
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_InternalReportingQuantity_r4
    {
        public static void FormatIE(this Decoder.Messages.L3.IeUE_InternalReportingQuantity_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            { // Value -> ue_TransmittedPower
                string tmp_Table = string.Empty;
                if(ie.ue_TransmittedPower == 0)
                    tmp_Table = "False";
                else
                    tmp_Table = "True";
                formatData.AddField("ue-TransmittedPower", tmp_Table);
            }

            { // Choice -> modeSpecificInfo
                string tmp_Table = string.Empty;
                if(ie._choice_2 == 0)
                    tmp_Table = "fdd";
                else if(ie._choice_2 == 1)
                    tmp_Table = "tdd";
                else
                    tmp_Table = "ERROR Unknown choice";
                formatData.AddField("modeSpecificInfo", tmp_Table);
            }

            if(ie.Optionalue_RX_TX_TimeDifference != null)
            { // Optional Value -> ue_RX_TX_TimeDifference
                string tmp_Table = string.Empty;
                if(ie.Optionalue_RX_TX_TimeDifference == 0)
                    tmp_Table = "False";
                else
                    tmp_Table = "True";
                formatData.AddField("ue-RX-TX-TimeDifference", tmp_Table);

            }

            if(ie.Optionaltdd != null)
            {
                { // Choice -> tddOption
                    string tmp_Table = string.Empty;
                    if(ie.Optionaltdd._choice_4 == 0)
                        tmp_Table = "tdd384";
                    else if(ie.Optionaltdd._choice_4 == 1)
                        tmp_Table = "tdd128";
                    else
                        tmp_Table = "ERROR Unknown choice";
                    formatData.AddField("tddOption", tmp_Table);
                }

                if(ie.Optionaltdd.OptionalappliedTA != null)
                { // Optional Value -> appliedTA
                    string tmp_Table = string.Empty;
                    if(ie.Optionaltdd.OptionalappliedTA == 0)
                        tmp_Table = "False";
                    else
                        tmp_Table = "True";
                    formatData.AddField("appliedTA", tmp_Table);

                }

                if(ie.Optionaltdd.Optionalt_ADVinfo != null)
                { // Optional Value -> t_ADVinfo
                    string tmp_Table = string.Empty;
                    if(ie.Optionaltdd.Optionalt_ADVinfo == 0)
                        tmp_Table = "False";
                    else
                        tmp_Table = "True";
                    formatData.AddField("t-ADVinfo", tmp_Table);

                }

            }

        }

        public static string GetValueText(this Decoder.Messages.L3.IeUE_InternalReportingQuantity_r4 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeUE_InternalReportingQuantity_r4 ie)
        {
            return "UE_InternalReportingQuantity_r4";
        }
    }
    #endregion

    #region UE_Positioning_PositionEstimateInfo
    /// <summary>
    /// Format methods for UE_Positioning_PositionEstimateInfo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_PositionEstimateInfo
    {
        public static void FormatIE(this Decoder.Messages.L3.IeUE_Positioning_PositionEstimateInfo ie, FormatData formatData, TextDecoderContext context)
        {
            { // Choice -> referenceTime
                string tmp_Table = string.Empty;
                if(ie._choice_2 == 0)
                    tmp_Table = "utran-GPSReferenceTimeResult";
                else if(ie._choice_2 == 1)
                    tmp_Table = "gps-ReferenceTimeOnly";
                else if(ie._choice_2 == 2)
                    tmp_Table = "cell-Timing";
                else
                    tmp_Table = "ERROR Unknown choice";
                formatData.AddField("referenceTime", tmp_Table);
            }

            if(ie.Optionalutran_GPSReferenceTimeResult != null)
            {
                formatData.BeginIE("utran-GPSReferenceTimeResult", IeUTRAN_GPSReferenceTimeResult.GetValueText(ie.Optionalutran_GPSReferenceTimeResult));
                IeUTRAN_GPSReferenceTimeResult.FormatIE(ie.Optionalutran_GPSReferenceTimeResult, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalgps_ReferenceTimeOnly != null)
            {
                formatData.BeginIE("gps-ReferenceTimeOnly", IeGPS_TOW_1msec.GetValueText(ie.Optionalgps_ReferenceTimeOnly));
                IeGPS_TOW_1msec.FormatIE(ie.Optionalgps_ReferenceTimeOnly, formatData, context);
                formatData.EndIE();
            }

            if(ie.Optionalcell_Timing != null)
            {
                { // Value -> sfn
                    formatData.AddField("sfn", ie.Optionalcell_Timing.sfn);
                }

                { // Choice -> modeSpecificInfo
                    string tmp_Table = string.Empty;
                    if(ie.Optionalcell_Timing._choice_4 == 0)
                        tmp_Table = "fdd";
                    else if(ie.Optionalcell_Timing._choice_4 == 1)
                        tmp_Table = "tdd";
                    else
                        tmp_Table = "ERROR Unknown choice";
                    formatData.AddField("modeSpecificInfo", tmp_Table);
                }

                if(ie.Optionalcell_Timing.OptionalfddprimaryCPICH_Info != null)
                {
                    formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.Optionalcell_Timing.OptionalfddprimaryCPICH_Info));
                    IePrimaryCPICH_Info.FormatIE(ie.Optionalcell_Timing.OptionalfddprimaryCPICH_Info, formatData, context);
                    formatData.EndIE();
                }

                if(ie.Optionalcell_Timing.OptionaltddcellAndChannelIdentity != null)
                {
                    formatData.BeginIE("cellAndChannelIdentity", IeCellAndChannelIdentity.GetValueText(ie.Optionalcell_Timing.OptionaltddcellAndChannelIdentity));
                    IeCellAndChannelIdentity.FormatIE(ie.Optionalcell_Timing.OptionaltddcellAndChannelIdentity, formatData, context);
                    formatData.EndIE();
                }

            }

            formatData.BeginIE("positionEstimate", IePositionEstimate.GetValueText(ie.positionEstimate));
            IePositionEstimate.FormatIE(ie.positionEstimate, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Decoder.Messages.L3.IeUE_Positioning_PositionEstimateInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeUE_Positioning_PositionEstimateInfo ie)
        {
            return "UE_Positioning_PositionEstimateInfo";
        }
    }
    #endregion

    #region CN_DRX_CycleLengthCoefficient
    /// <summary>
    /// Format methods for CN_DRX_CycleLengthCoefficient
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCN_DRX_CycleLengthCoefficient
    {
        public static void FormatIE(this Decoder.Messages.L3.IeCN_DRX_CycleLengthCoefficient ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this Decoder.Messages.L3.IeCN_DRX_CycleLengthCoefficient ie)
        {
            string text = string.Empty;
            { // ConstByte -> CN_DRX_CycleLengthCoefficient
                text = string.Format("{0}", ie.CN_DRX_CycleLengthCoefficient);
            }

            return text;
        }

        public static string GetName(this Decoder.Messages.L3.IeCN_DRX_CycleLengthCoefficient ie)
        {
            return "CN_DRX_CycleLengthCoefficient";
        }
    }
    #endregion

    #region RAB_Info
    /// <summary>
    /// Format methods for RAB_Info
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRAB_Info
    {
        public static void FormatIE(this Decoder.Messages.L3.IeRAB_Info ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rab-Identity", IeRAB_Identity.GetValueText(ie.rab_Identity));
            IeRAB_Identity.FormatIE(ie.rab_Identity, formatData, context);
            formatData.EndIE();

            { // Table -> cn_DomainIdentity
                string tmp_Table = string.Empty;
                tmp_Table = string.Format("{0}", CN_DomainIdentityTable.Lookup(ie.cn_DomainIdentity));
                formatData.AddField("cn-DomainIdentity", tmp_Table);
            }

            if(ie.Optionalnas_Synchronisation_Indicator != null)
            {
                formatData.BeginIE("nas-Synchronisation-Indicator", IeNAS_Synchronisation_Indicator.GetValueText(ie.Optionalnas_Synchronisation_Indicator));
                IeNAS_Synchronisation_Indicator.FormatIE(ie.Optionalnas_Synchronisation_Indicator, formatData, context);
                formatData.EndIE();
            }

            { // Table -> re_EstablishmentTimer
                string tmp_Table = string.Empty;
                tmp_Table = string.Format("{0}", Re_EstablishmentTimerTable.Lookup(ie.re_EstablishmentTimer));
                formatData.AddField("re-EstablishmentTimer", tmp_Table);
            }

        }

        public static string GetValueText(this Decoder.Messages.L3.IeRAB_Info ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeRAB_Info ie)
        {
            return "RAB_Info";
        }
    }
    #endregion

    #region CDMA2000_UMTS_Frequency_List
    /// <summary>
    /// Format methods for CDMA2000_UMTS_Frequency_List
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCDMA2000_UMTS_Frequency_List
    {
        public static void FormatIE(this Decoder.Messages.L3.IeCDMA2000_UMTS_Frequency_List ie, FormatData formatData, TextDecoderContext context)
        {
            string text = string.Empty;
            if(ie._sequence_1 != null)
            {
                formatData.BeginArray("CDMA2000-UMTS-Frequency-List", string.Empty);
                foreach(var b in ie._sequence_1)
                {
                    formatData.BeginArrayItem(text);
                    IeFrequencyInfoCDMA2000.FormatIE(b, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

        }

        public static string GetValueText(this Decoder.Messages.L3.IeCDMA2000_UMTS_Frequency_List ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeCDMA2000_UMTS_Frequency_List ie)
        {
            return "CDMA2000_UMTS_Frequency_List";
        }
    }
    #endregion

    #region DGPS_CorrectionSatInfo_v920ext
    /// <summary>
    /// Format methods for DGPS_CorrectionSatInfo_v920ext
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDGPS_CorrectionSatInfo_v920ext
    {
        public static void FormatIE(this Decoder.Messages.L3.IeDGPS_CorrectionSatInfo_v920ext ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.OptionaludreGrowthRate != null)
            { // Table -> udreGrowthRate
                string tmp_Table = string.Empty;
                tmp_Table = string.Format("{0}", UDREGrowthRateTable.Lookup(ie.OptionaludreGrowthRate.Value));
                formatData.AddField("udreGrowthRate", tmp_Table);
            }

            if(ie.OptionaludreValidityTime != null)
            { // Table -> udreValidityTime
                string tmp_Table = string.Empty;
                tmp_Table = string.Format("{0}", UDREValidityTimeTable.Lookup(ie.OptionaludreValidityTime.Value));
                formatData.AddField("udreValidityTime", tmp_Table);
            }

        }

        public static string GetValueText(this Decoder.Messages.L3.IeDGPS_CorrectionSatInfo_v920ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeDGPS_CorrectionSatInfo_v920ext ie)
        {
            return "DGPS_CorrectionSatInfo_v920ext";
        }
    }
    #endregion

    #region SRB_InformationSetup
    /// <summary>
    /// Format methods for SRB_InformationSetup
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSRB_InformationSetup
    {
        public static void FormatIE(this Decoder.Messages.L3.IeSRB_InformationSetup ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.Optionalrb_Identity != null)
            {
                formatData.BeginIE("rb-Identity", IeRB_Identity.GetValueText(ie.Optionalrb_Identity));
                IeRB_Identity.FormatIE(ie.Optionalrb_Identity, formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("rlc-InfoChoice", IeRLC_InfoChoice.GetValueText(ie.rlc_InfoChoice));
            IeRLC_InfoChoice.FormatIE(ie.rlc_InfoChoice, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("rb-MappingInfo", IeRB_MappingInfo.GetValueText(ie.rb_MappingInfo));
            IeRB_MappingInfo.FormatIE(ie.rb_MappingInfo, formatData, context);
            formatData.EndIE();

        }

        public static string GetValueText(this Decoder.Messages.L3.IeSRB_InformationSetup ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeSRB_InformationSetup ie)
        {
            return "SRB_InformationSetup";
        }
    }
    #endregion

    #region TDD_MBSFNTSlotInfo
    /// <summary>
    /// Format methods for TDD_MBSFNTSlotInfo
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTDD_MBSFNTSlotInfo
    {
        public static void FormatIE(this Decoder.Messages.L3.IeTDD_MBSFNTSlotInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("timeSlotNumber", IeTimeslotNumber.GetValueText(ie.timeSlotNumber));
            IeTimeslotNumber.FormatIE(ie.timeSlotNumber, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("cellParametersID", IeCellParametersID.GetValueText(ie.cellParametersID));
            IeCellParametersID.FormatIE(ie.cellParametersID, formatData, context);
            formatData.EndIE();

        }

        public static string GetValueText(this Decoder.Messages.L3.IeTDD_MBSFNTSlotInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeTDD_MBSFNTSlotInfo ie)
        {
            return "TDD_MBSFNTSlotInfo";
        }
    }
    #endregion

    #region UE_InternalMeasQuantity
    /// <summary>
    /// Format methods for UE_InternalMeasQuantity
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_InternalMeasQuantity
    {
        public static void FormatIE(this Decoder.Messages.L3.IeUE_InternalMeasQuantity ie, FormatData formatData, TextDecoderContext context)
        {
            { // Table -> measurementQuantity
                string tmp_Table = string.Empty;
                tmp_Table = string.Format("{0}", UE_MeasurementQuantityTable.Lookup(ie.measurementQuantity));
                formatData.AddField("measurementQuantity", tmp_Table);
            }

            if(ie.OptionalfilterCoefficient != null)
            { // Table -> filterCoefficient
                string tmp_Table = string.Empty;
                tmp_Table = string.Format("{0}", FilterCoefficientTable.Lookup(ie.OptionalfilterCoefficient.Value));
                formatData.AddField("filterCoefficient", tmp_Table);
            }

        }

        public static string GetValueText(this Decoder.Messages.L3.IeUE_InternalMeasQuantity ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeUE_InternalMeasQuantity ie)
        {
            return "UE_InternalMeasQuantity";
        }
    }
    #endregion
}
