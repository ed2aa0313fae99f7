namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.SharedUtility;


    //IeMbmsPtmChannelDescriptionStruct
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMbmsPtmChannelDescriptionStruct
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMbmsPtmChannelDescriptionStruct ie, FormatData formatData, TextDecoderContext context)
		{
                {
                    formatData.BeginIE(IeEstimatedSessionDuration.GetName(ie.estimatedSessionDuration), IeEstimatedSessionDuration.GetValueText(ie.estimatedSessionDuration));
                    IeEstimatedSessionDuration.FormatIE(ie.estimatedSessionDuration, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalmbmsRadioBearerStartingTime != null)
                {
                    formatData.BeginIE("MBMS Radio Bearer Starting Time", IeStartingFrameNumberDescription.GetValueText(ie.OptionalmbmsRadioBearerStartingTime));
                    IeStartingFrameNumberDescription.FormatIE(ie.OptionalmbmsRadioBearerStartingTime, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalfrequencyParameters != null)
                {
                    formatData.BeginIE(IeFrequencyParameters.GetName(ie.OptionalfrequencyParameters), IeFrequencyParameters.GetValueText(ie.OptionalfrequencyParameters));
                    IeFrequencyParameters.FormatIE(ie.OptionalfrequencyParameters, formatData, context);
                    formatData.EndIE();
                }
                {
                    formatData.BeginIE(IeTimeslotAllocation.GetName(ie.DL_TIMESLOT_ALLOCATION), IeTimeslotAllocation.GetValueText(ie.DL_TIMESLOT_ALLOCATION));
                    IeTimeslotAllocation.FormatIE(ie.DL_TIMESLOT_ALLOCATION, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField("Length of MBMS Bearer Identity", ie.LengthOfMbmsBearerIdentity);
                {
                    formatData.BeginIE(IeMbmsBearerIdentity.GetName(ie.mbmsBearerIdentity), IeMbmsBearerIdentity.GetValueText(ie.mbmsBearerIdentity));
                    IeMbmsBearerIdentity.FormatIE(ie.mbmsBearerIdentity, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalegprsWindowSize != null)
                {
                    formatData.BeginIE(IeEgprsWindowSize.GetName(ie.OptionalegprsWindowSize), IeEgprsWindowSize.GetValueText(ie.OptionalegprsWindowSize));
                    IeEgprsWindowSize.FormatIE(ie.OptionalegprsWindowSize, formatData, context);
                    formatData.EndIE();
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMbmsPtmChannelDescriptionStruct ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMbmsPtmChannelDescriptionStruct ie)
        {
            return "MBMS p-t-m Channel Description Struct";
        }
    }

    //IeEnhReportingParameters
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeEnhReportingParameters
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEnhReportingParameters ie, FormatData formatData, TextDecoderContext context)
		{
                formatData.AddField("Report_Type", string.Format("({0}) {1}", ie.Report_Type, NORRIRA.Decoder.Text.L3.Tables.Report_TypeTable.Lookup(ie.Report_Type) ));
                formatData.AddField("REPORTING_RATE", string.Format("({0}) {1}", ie.REPORTING_RATE, NORRIRA.Decoder.Text.L3.Tables.REPORTING_RATETable.Lookup(ie.REPORTING_RATE) ));
                formatData.AddField("INVALID_BSIC_REPORTING", string.Format("({0}) {1}", ie.INVALID_BSIC_REPORTING, NORRIRA.Decoder.Text.L3.Tables.INVALID_BSIC_REPORTINGTable.Lookup(ie.INVALID_BSIC_REPORTING) ));
                if (ie.OptionalNCC != null)
                {
                    formatData.AddField("NCC_PERMITTED", ie.OptionalNCC.NCC_PERMITTED);
                }
                if (ie.Optionalparams_kwd != null)
                {
                    formatData.BeginIE(IeGprsMeasurementParametersDescriptionStruct_11_2_23.GetName(ie.Optionalparams_kwd), IeGprsMeasurementParametersDescriptionStruct_11_2_23.GetValueText(ie.Optionalparams_kwd));
                    IeGprsMeasurementParametersDescriptionStruct_11_2_23.FormatIE(ie.Optionalparams_kwd, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalparams3g != null)
                {
                    formatData.BeginIE(IeGprs3gMeasurementParametersDescriptionStruct_11_2_23.GetName(ie.Optionalparams3g), IeGprs3gMeasurementParametersDescriptionStruct_11_2_23.GetValueText(ie.Optionalparams3g));
                    IeGprs3gMeasurementParametersDescriptionStruct_11_2_23.FormatIE(ie.Optionalparams3g, formatData, context);
                    formatData.EndIE();
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEnhReportingParameters ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEnhReportingParameters ie)
        {
            return "ENH Reporting Parameters Struct";
        }
    }

    //IePCID_PatternsItem
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePCID_PatternsItem
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePCID_PatternsItem ie, FormatData formatData, TextDecoderContext context)
		{
                formatData.AddField("PCID_Pattern_Length", ie.PCID_Pattern_Length);
                formatData.BeginIE("PCID Pattern", NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(ie.PCID_Pattern));
                NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(ie.PCID_Pattern, formatData, context);
                formatData.EndIE();
                formatData.AddField("PCID_Pattern_Sense", ie.PCID_Pattern_Sense);
                if (ie.OptionalAllIdsMatchingPattern != null)
                {
                    formatData.BeginIE("Included Cells", string.Format("All cells with a cell id between {0} and {1}", L3TextHelper.CalculateLowerBoundForPattern(9, ie.PCID_Pattern_Length, ie.PCID_Pattern.value), L3TextHelper.CalculateUpperBoundForPattern(9, ie.PCID_Pattern_Length, ie.PCID_Pattern.value)));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalAllIdsMatchingPattern, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalNoIdsMatchingPattern != null)
                {
                    formatData.BeginIE("Excluded Cells", string.Format("All cells with a cell id between {0} and {1}", L3TextHelper.CalculateLowerBoundForPattern(9, ie.PCID_Pattern_Length, ie.PCID_Pattern.value), L3TextHelper.CalculateUpperBoundForPattern(9, ie.PCID_Pattern_Length, ie.PCID_Pattern.value)));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalNoIdsMatchingPattern, formatData, context);
                    formatData.EndIE();
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePCID_PatternsItem ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePCID_PatternsItem ie)
        {
            return "PCID_PatternsItem";
        }
    }

    //IePSI14_PBCCH_Description
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePSI14_PBCCH_Description
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSI14_PBCCH_Description ie, FormatData formatData, TextDecoderContext context)
		{
                formatData.AddField("PSI1_REPEAT_PERIOD", string.Format("({0}) PSI1 repeat period = {1}", ie.PSI1_REPEAT_PERIOD, ie.PSI1_REPEAT_PERIOD + 1) );
                string sPb = string.Empty;
                if (ie.Pb == 0)
                {
                    sPb = "0 dB";
                }
                else
                {
                    sPb = string.Format("-{0} dB", 2 * ie.Pb);
                }
                formatData.AddField("Pb", sPb);
                formatData.AddField("TN", ie.TN);
                {
                    formatData.BeginIE(IeFrequencyParameters.GetName(ie.pbcchFrequencyDescription), IeFrequencyParameters.GetValueText(ie.pbcchFrequencyDescription));
                    IeFrequencyParameters.FormatIE(ie.pbcchFrequencyDescription, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalEXT != null && ie.OptionalEXT.OptionalDTM != null)
                {
                    formatData.AddField("PSI_CHANGED_IND", ie.OptionalEXT.OptionalDTM.PSI_CHANGED_IND);
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSI14_PBCCH_Description ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSI14_PBCCH_Description ie)
        {
            return "PBCCH Description";
        }
    }

    //IePacketChannelRequest11Bit_Contents
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePacketChannelRequest11Bit_Contents
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketChannelRequest11Bit_Contents ie, FormatData formatData, TextDecoderContext context)
		{
                formatData.AddField("Message Contents", string.Format("({0}) {1}", ie.selector, NORRIRA.Decoder.Text.L3.Tables.PacketChannelRequest11Bit_TypesTable.Lookup(ie.selector) ));
                if (ie.OptionalMULTISLOTCLASS != null)
                {
                    string multislotClass = string.Empty;
                    if (ie.OptionalMULTISLOTCLASS.multislotClass <= 28)
                    {
                        multislotClass = string.Format("Multislot class {0}", ie.OptionalMULTISLOTCLASS.multislotClass + 1);
                    }
                    else
                    {
                        multislotClass = "Reserved value";
                    }
                    formatData.AddField("Multislot Class", multislotClass);
                }
                if (ie.OptionalNUMBLOCKS != null)
                {
                    formatData.AddField("Number of Blocks", string.Format("{0} RLC data block(s)", ie.OptionalNUMBLOCKS.numberOfBlocks + 1));
                }
                if (ie.OptionalPRIORITY != null)
                {
                    formatData.AddField("Priority", string.Format("Radio priority {0} (1 = Highest, 4 = Lowest)", ie.OptionalPRIORITY.priority + 1));
                }
                if (ie.Optionalrb != null)
                {
                    IePacketChannelRequest11Bit_Contents_RandomBits.FormatIE(ie.Optionalrb, formatData, context);
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketChannelRequest11Bit_Contents ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketChannelRequest11Bit_Contents ie)
        {
            return "PacketChannelRequest11Bit_Contents";
        }
    }

    //IeMultipleTbfTimeslotReconfigure_Normal
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMultipleTbfTimeslotReconfigure_Normal
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfTimeslotReconfigure_Normal ie, FormatData formatData, TextDecoderContext context)
		{
                if (ie.OptionalCHA_CODE != null)
                {
                    formatData.AddField("CHANNEL_CODING_COMMAND", string.Format("({0}) {1}", ie.OptionalCHA_CODE.CHANNEL_CODING_COMMAND, NORRIRA.Decoder.Text.L3.Tables.CHANNEL_CODING_COMMANDTable.Lookup(ie.OptionalCHA_CODE.CHANNEL_CODING_COMMAND)));
                }
                {
                    formatData.BeginIE(IeGlobalPacketTimingAdvance.GetName(ie.globalPacketTimingAdvance), IeGlobalPacketTimingAdvance.GetValueText(ie.globalPacketTimingAdvance));
                    IeGlobalPacketTimingAdvance.FormatIE(ie.globalPacketTimingAdvance, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalfrequencyParameters != null)
                {
                    formatData.BeginIE(IeFrequencyParameters.GetName(ie.OptionalfrequencyParameters), IeFrequencyParameters.GetValueText(ie.OptionalfrequencyParameters));
                    IeFrequencyParameters.FormatIE(ie.OptionalfrequencyParameters, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalpacketExtendedTimingAdvance != null)
                {
                    formatData.BeginIE(IePacketExtendedTimingAdvance.GetName(ie.OptionalpacketExtendedTimingAdvance), IePacketExtendedTimingAdvance.GetValueText(ie.OptionalpacketExtendedTimingAdvance));
                    IePacketExtendedTimingAdvance.FormatIE(ie.OptionalpacketExtendedTimingAdvance, formatData, context);
                    formatData.EndIE();
                }
                string NAME_PLACEHOLDER = string.Empty;
                if (ie.MultipleDownlinkAssignmentList != null)
                {
                    formatData.BeginArray("Multiple Downlink Assignment Array", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeMultipleDownlinkAssignmentStruct element in ie.MultipleDownlinkAssignmentList)
                    {
                        formatData.BeginArrayItem(NAME_PLACEHOLDER);
                        formatData.BeginIE(IeMultipleDownlinkAssignmentStruct.GetName(element), IeMultipleDownlinkAssignmentStruct.GetValueText(element));
                        IeMultipleDownlinkAssignmentStruct.FormatIE(element, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                }
                {
                    formatData.BeginIE(IeMultipleUplinkAssignmentStruct.GetName(ie.multipleUplinkAssignmentStruct), IeMultipleUplinkAssignmentStruct.GetValueText(ie.multipleUplinkAssignmentStruct));
                    IeMultipleUplinkAssignmentStruct.FormatIE(ie.multipleUplinkAssignmentStruct, formatData, context);
                    formatData.EndIE();
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfTimeslotReconfigure_Normal ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultipleTbfTimeslotReconfigure_Normal ie)
        {
            return "GPRS mode TBF";
        }
    }

    //IePacketCsReleaseIndication_GPRS
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePacketCsReleaseIndication_GPRS
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketCsReleaseIndication_GPRS ie, FormatData formatData, TextDecoderContext context)
		{
                if (ie.OptionalfrequencyParameters != null)
                {
                    formatData.BeginIE(IeFrequencyParameters.GetName(ie.OptionalfrequencyParameters), IeFrequencyParameters.GetValueText(ie.OptionalfrequencyParameters));
                    IeFrequencyParameters.FormatIE(ie.OptionalfrequencyParameters, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalpacketExtendedTimingAdvance != null)
                {
                    formatData.BeginIE(IePacketExtendedTimingAdvance.GetName(ie.OptionalpacketExtendedTimingAdvance), IePacketExtendedTimingAdvance.GetValueText(ie.OptionalpacketExtendedTimingAdvance));
                    IePacketExtendedTimingAdvance.FormatIE(ie.OptionalpacketExtendedTimingAdvance, formatData, context);
                    formatData.EndIE();
                }
                string NAME_PLACEHOLDER = string.Empty;
                if (ie.OptionalMultipleDownlinkAssignmentList != null)
                {
                    formatData.BeginArray("Downlink TBF(s)", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IeMultipleDownlinkAssignmentStruct_11_2_37 element in ie.OptionalMultipleDownlinkAssignmentList)
                    {
                        formatData.BeginArrayItem(NAME_PLACEHOLDER);
                        formatData.BeginIE(IeMultipleDownlinkAssignmentStruct_11_2_37.GetName(element), IeMultipleDownlinkAssignmentStruct_11_2_37.GetValueText(element));
                        IeMultipleDownlinkAssignmentStruct_11_2_37.FormatIE(element, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                }
                if (ie.OptionalUL_TBF != null)
                {
                    if (ie.OptionalUL_TBF.OptionalCHA_CODE != null)
                    {
                        formatData.AddField("CHANNEL_CODING_COMMAND", string.Format("({0}) {1}", ie.OptionalUL_TBF.OptionalCHA_CODE.CHANNEL_CODING_COMMAND, NORRIRA.Decoder.Text.L3.Tables.CHANNEL_CODING_COMMANDTable.Lookup(ie.OptionalUL_TBF.OptionalCHA_CODE.CHANNEL_CODING_COMMAND)));
                    }
                    {
                        formatData.BeginIE(IeMultipleUplinkAssignmentStruct_11_2_37.GetName(ie.OptionalUL_TBF.multipleUplinkAssignmentStruct), IeMultipleUplinkAssignmentStruct_11_2_37.GetValueText(ie.OptionalUL_TBF.multipleUplinkAssignmentStruct));
                        IeMultipleUplinkAssignmentStruct_11_2_37.FormatIE(ie.OptionalUL_TBF.multipleUplinkAssignmentStruct, formatData, context);
                        formatData.EndIE();
                    }
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketCsReleaseIndication_GPRS ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketCsReleaseIndication_GPRS ie)
        {
            return "GPRS Mode";
        }
    }

    //IePSI_MessageListStruct
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePSI_MessageListStruct
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSI_MessageListStruct ie, FormatData formatData, TextDecoderContext context)
		{
                string NAME_PLACEHOLDER = string.Empty;
                if (ie.List != null)
                {
                    formatData.BeginArray("List", string.Empty);
                    string subValueString;
                    foreach (NORRIRA.Decoder.Messages.L3.IePSI_MessageListStruct.ListElement element in ie.List)
                    {
                        formatData.BeginArrayItem(NAME_PLACEHOLDER);
                        formatData.AddField("MESSAGE_TYPE", string.Format("({0}) {1}", element.MESSAGE_TYPE, NORRIRA.Decoder.Text.L3.Tables.RLC_MESSAGE_TYPE_DLTable.Lookup(element.MESSAGE_TYPE)));
                        formatData.AddField("PSIX_CHANGE_MARK", element.PSIX_CHANGE_MARK);
                        if (element.OptionalBIT_1 != null)
                        {
                            formatData.AddField("PSIX_COUNT", element.OptionalBIT_1.PSIX_COUNT);
                            subValueString = string.Empty;
                            if (element.OptionalBIT_1.InstanceBitmap != null)
                            {
                                formatData.BeginArray("Instance Bitmap", string.Empty);
                                foreach (byte value in element.OptionalBIT_1.InstanceBitmap)
                                {
                                    subValueString = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.InstanceBitmapTable.Lookup(value));
                                    formatData.BeginArrayItem(subValueString);
                                    formatData.EndArrayItem();
                                }
                                formatData.EndArray();
                            }
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();

                }
                formatData.AddField("ADDITIONAL_MSG_TYPE", string.Format("({0}) {1}", ie.ADDITIONAL_MSG_TYPE, NORRIRA.Decoder.Text.L3.Tables.ADDITIONAL_MSG_TYPETable.Lookup(ie.ADDITIONAL_MSG_TYPE)));
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSI_MessageListStruct ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSI_MessageListStruct ie)
        {
            return "PSI_MessageListStruct";
        }
    }

    //IeMbmsAssignment_NonDist_Channel
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMbmsAssignment_NonDist_Channel
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMbmsAssignment_NonDist_Channel ie, FormatData formatData, TextDecoderContext context)
		{
                if (ie.OptionalREJECT != null)
                {
                    formatData.BeginIE("Assignment reject. No point-to-multipoint channel is established for the MBMS session", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalREJECT.reject));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalREJECT.reject, formatData, context);
                    formatData.EndIE();
                    formatData.AddField("RejectCause", string.Format("({0}) {1}", ie.OptionalREJECT.RejectCause, NORRIRA.Decoder.Text.L3.Tables.RejectCauseTable.Lookup(ie.OptionalREJECT.RejectCause)));
                    if (ie.OptionalREJECT.OptionalestimatedSessionDuration != null)
                    {
                        formatData.BeginIE(IeEstimatedSessionDuration.GetName(ie.OptionalREJECT.OptionalestimatedSessionDuration), IeEstimatedSessionDuration.GetValueText(ie.OptionalREJECT.OptionalestimatedSessionDuration));
                        IeEstimatedSessionDuration.FormatIE(ie.OptionalREJECT.OptionalestimatedSessionDuration, formatData, context);
                        formatData.EndIE();
                    }
                }
                if (ie.OptionalEST != null)
                {
                    formatData.BeginIE("A point-to-multipoint channel is established or reassigned for the MBMS session", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalEST.established));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalEST.established, formatData, context);
                    formatData.EndIE();
                    {
                        formatData.BeginIE(IeMbmsBearerDescriptionStruct.GetName(ie.OptionalEST.mbmsBearerDescriptionStruct), IeMbmsBearerDescriptionStruct.GetValueText(ie.OptionalEST.mbmsBearerDescriptionStruct));
                        IeMbmsBearerDescriptionStruct.FormatIE(ie.OptionalEST.mbmsBearerDescriptionStruct, formatData, context);
                        formatData.EndIE();
                    }
                    {
                        formatData.BeginIE(IeEstimatedSessionDuration.GetName(ie.OptionalEST.estimatedSessionDuration), IeEstimatedSessionDuration.GetValueText(ie.OptionalEST.estimatedSessionDuration));
                        IeEstimatedSessionDuration.FormatIE(ie.OptionalEST.estimatedSessionDuration, formatData, context);
                        formatData.EndIE();
                    }
                    {
                        formatData.BeginIE(IeMbmsInBandSignalingIndicator.GetName(ie.OptionalEST.mbmsInBandSignalingIndicator), IeMbmsInBandSignalingIndicator.GetValueText(ie.OptionalEST.mbmsInBandSignalingIndicator));
                        IeMbmsInBandSignalingIndicator.FormatIE(ie.OptionalEST.mbmsInBandSignalingIndicator, formatData, context);
                        formatData.EndIE();
                    }
                }
                if (ie.OptionalREASSIGNED != null)
                {
                    formatData.BeginIE("The MBMS Bearer Identity is reassigned for the MBMS radio bearer", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalREASSIGNED.reassigned));
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalREASSIGNED.reassigned, formatData, context);
                    formatData.EndIE();
                    if (ie.OptionalREASSIGNED.OptionalmbmsRadioBearerStartingTime != null)
                    {
                        formatData.BeginIE("MBMS Radio Bearer Starting Time", IeStartingTime.GetValueText(ie.OptionalREASSIGNED.OptionalmbmsRadioBearerStartingTime));
                        IeStartingTime.FormatIE(ie.OptionalREASSIGNED.OptionalmbmsRadioBearerStartingTime, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.AddField("Length of MBMS Bearer Identity", ie.OptionalREASSIGNED.LengthofMbmsBearerIdentity);
                    {
                        formatData.BeginIE(IeMbmsBearerIdentity.GetName(ie.OptionalREASSIGNED.mbmsBearerIdentity), IeMbmsBearerIdentity.GetValueText(ie.OptionalREASSIGNED.mbmsBearerIdentity));
                        IeMbmsBearerIdentity.FormatIE(ie.OptionalREASSIGNED.mbmsBearerIdentity, formatData, context);
                        formatData.EndIE();
                    }
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMbmsAssignment_NonDist_Channel ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMbmsAssignment_NonDist_Channel ie)
        {
            return "Non-distribution Part";
        }
    }
}
