namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Framework.Text;
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_EUTRA_Capability_v9c0_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v9c0_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            
            if ((ie.OptionalinterRAT_ParametersUTRA_v9c0 != null)) {
                formatData.BeginIE("interRAT-ParametersUTRA-v9c0", ie.OptionalinterRAT_ParametersUTRA_v9c0.GetValueText());
                IeIRAT_ParametersUTRA_v9c0.FormatIE(ie.OptionalinterRAT_ParametersUTRA_v9c0, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalnonCriticalExtension != null)) {
                formatData.BeginIE("nonCriticalExtension", ie.OptionalnonCriticalExtension.GetValueText());
                IeUE_EUTRA_Capability_v9d0_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
            
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v9c0_IEs ie)
        {
			
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v9c0_IEs ie)
        {
			
            return "UE-EUTRA-Capability-v9c0-IEs";
        }
    }
	
}
namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Framework.Text;
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIRAT_ParametersCDMA2000_1XRTT
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersCDMA2000_1XRTT ie, FormatData formatData, TextDecoderContext context)
        {
            string tx_Config1XRTTStr;
            string rx_Config1XRTTStr;
            
            formatData.BeginIE("supportedBandList1XRTT", ie.supportedBandList1XRTT.GetValueText());
            IeSupportedBandList1XRTT.FormatIE(ie.supportedBandList1XRTT, formatData, context);
            formatData.EndIE();
            
            tx_Config1XRTTStr = string.Empty;
            if ((ie.tx_Config1XRTT == 0))
            {
                tx_Config1XRTTStr = "1";
            }
            else if ((ie.tx_Config1XRTT == 1))
            {
                tx_Config1XRTTStr = "2";
            }
            else
            {
                tx_Config1XRTTStr = "(Unknown Value)";
            }
            formatData.AddField("tx-Config1XRTT", tx_Config1XRTTStr);

            rx_Config1XRTTStr = string.Empty;
            if ((ie.rx_Config1XRTT == 0))
            {
                rx_Config1XRTTStr = "1";
            }
            else if ((ie.rx_Config1XRTT == 1))
            {
                rx_Config1XRTTStr = "2";
            }
            else
            {
                rx_Config1XRTTStr = "(Unknown Value)";
            }
            formatData.AddField("rx-Config1XRTT", rx_Config1XRTTStr);
            
            
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersCDMA2000_1XRTT ie)
        {
			
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersCDMA2000_1XRTT ie)
        {
			
            return "IRAT-ParametersCDMA2000-1XRTT";
        }
    }
	
}
namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Framework.Text;
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIRAT_ParametersUTRA_FDD
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_FDD ie, FormatData formatData, TextDecoderContext context)
        {
            
            formatData.BeginIE("supportedBandListUTRA-FDD", ie.supportedBandListUTRA_FDD.GetValueText());
            IeSupportedBandListUTRA_FDD.FormatIE(ie.supportedBandListUTRA_FDD, formatData, context);
            formatData.EndIE();
            
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_FDD ie)
        {
			
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_FDD ie)
        {
			
            return "IRAT-ParametersUTRA-FDD";
        }
    }
	
}
namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Framework.Text;
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIdleModeMobilityControlInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeIdleModeMobilityControlInfo ie, FormatData formatData, TextDecoderContext context)
        {
            string t320Str;
            
            if ((ie.OptionalfreqPriorityListEUTRA != null))
            {
                formatData.BeginIE("freqPriorityListEUTRA", ie.OptionalfreqPriorityListEUTRA.GetValueText());
                IeFreqPriorityListEUTRA.FormatIE(ie.OptionalfreqPriorityListEUTRA, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalfreqPriorityListGERAN != null))
            {
                formatData.BeginIE("freqPriorityListGERAN", ie.OptionalfreqPriorityListGERAN.GetValueText());
                IeFreqsPriorityListGERAN.FormatIE(ie.OptionalfreqPriorityListGERAN, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalfreqPriorityListUTRA_FDD != null))
            {
                formatData.BeginIE("freqPriorityListUTRA-FDD", ie.OptionalfreqPriorityListUTRA_FDD.GetValueText());
                IeFreqPriorityListUTRA_FDD.FormatIE(ie.OptionalfreqPriorityListUTRA_FDD, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalfreqPriorityListUTRA_TDD != null))
            {
                formatData.BeginIE("freqPriorityListUTRA-TDD", ie.OptionalfreqPriorityListUTRA_TDD.GetValueText());
                IeFreqPriorityListUTRA_TDD.FormatIE(ie.OptionalfreqPriorityListUTRA_TDD, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalbandClassPriorityListHRPD != null))
            {
                formatData.BeginIE("bandClassPriorityListHRPD", ie.OptionalbandClassPriorityListHRPD.GetValueText());
                IeBandClassPriorityListHRPD.FormatIE(ie.OptionalbandClassPriorityListHRPD, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalbandClassPriorityList1XRTT != null))
            {
                formatData.BeginIE("bandClassPriorityList1XRTT", ie.OptionalbandClassPriorityList1XRTT.GetValueText());
                IeBandClassPriorityList1XRTT.FormatIE(ie.OptionalbandClassPriorityList1XRTT, formatData, context);
                formatData.EndIE();
            }
            
            if ((ie.Optionalt320 != null))
            {
                t320Str = string.Empty;
                if ((ie.Optionalt320.t320 == 0))
                {
                    t320Str = "minutes5";
                }
                else if ((ie.Optionalt320.t320 == 1))
                {
                    t320Str = "minutes10";
                }
                else if ((ie.Optionalt320.t320 == 2))
                {
                    t320Str = "minutes20";
                }
                else if ((ie.Optionalt320.t320 == 3))
                {
                    t320Str = "minutes30";
                }
                else if ((ie.Optionalt320.t320 == 4))
                {
                    t320Str = "minutes60";
                }
                else if ((ie.Optionalt320.t320 == 5))
                {
                    t320Str = "minutes120";
                }
                else if ((ie.Optionalt320.t320 == 6))
                {
                    t320Str = "minutes180";
                }
                else if ((ie.Optionalt320.t320 == 7))
                {
                    t320Str = "infinity";
                }
                else
                {
                    t320Str = "(Unknown Value)";
                }
                formatData.AddField("t320", t320Str);
            }
            if ((ie.OptionalExtension != null))
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeIdleModeMobilityControlInfo ie)
        {
			
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeIdleModeMobilityControlInfo ie)
        {
			
            return "IdleModeMobilityControlInfo";
        }
    }
	
}
namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Framework.Text;
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformationBlockType12_r9
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType12_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            string warningMessageSegmentTypeStr;
            StringBuilder _BitString_messageIdentifier_r9SB = new StringBuilder();
            
            if ((ie._BitStringArray_messageIdentifier_r9 != null))
            {
                foreach (byte bit in ie._BitStringArray_messageIdentifier_r9)
                {
                    _BitString_messageIdentifier_r9SB.Append(string.Format("{0} ", bit));
                }
            }
            string _BitString_messageIdentifier_r9Str = _BitString_messageIdentifier_r9SB.ToString();
            string ie__BitString_messageIdentifier_r9_IdxStr = string.Empty;
            if ((ie._BitStringArray_messageIdentifier_r9 != null))
            {
                formatData.BeginArray("ie._BitStringArray_messageIdentifier_r9", _BitString_messageIdentifier_r9Str);
                foreach (byte bit in ie._BitStringArray_messageIdentifier_r9)
                {
                    ie__BitString_messageIdentifier_r9_IdxStr = string.Format("{0} ", bit);
                    formatData.BeginArrayItem(ie__BitString_messageIdentifier_r9_IdxStr);
                    
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            StringBuilder _BitString_serialNumber_r9SB = new StringBuilder();
            
            if ((ie._BitStringArray_serialNumber_r9 != null))
            {
                foreach (byte bit in ie._BitStringArray_serialNumber_r9)
                {
                    _BitString_serialNumber_r9SB.Append(string.Format("{0} ", bit));
                }
            }
            string _BitString_serialNumber_r9Str = _BitString_serialNumber_r9SB.ToString();
            string ie__BitString_serialNumber_r9_IdxStr = string.Empty;
            if ((ie._BitStringArray_serialNumber_r9 != null))
            {
                formatData.BeginArray("ie._BitStringArray_serialNumber_r9", _BitString_serialNumber_r9Str);
                foreach (byte bit in ie._BitStringArray_serialNumber_r9)
                {
                    ie__BitString_serialNumber_r9_IdxStr = string.Format("{0} ", bit);
                    formatData.BeginArrayItem(ie__BitString_serialNumber_r9_IdxStr);
                    
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            
            warningMessageSegmentTypeStr = string.Empty;
            if ((ie.warningMessageSegmentType_r9 == 0))
            {
                warningMessageSegmentTypeStr = "notLastSegment";
            }
            else if ((ie.warningMessageSegmentType_r9 == 1))
            {
                warningMessageSegmentTypeStr = "lastSegment";
            }
            else
            {
                warningMessageSegmentTypeStr = "(Unknown Value)";
            }
            formatData.AddField("warningMessageSegmentType-r9", warningMessageSegmentTypeStr);
            formatData.AddField("warningMessageSegmentNumber-r9", ie.warningMessageSegmentNumber_r9);
            formatData.BeginIE("warningMessageSegment-r9", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.warningMessageSegment_r9));
            NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.warningMessageSegment_r9, formatData, context);
            formatData.EndIE();
            StringBuilder Optional_OctetString_dataCodingScheme_r9SB = new StringBuilder();
            
            if ((ie.Optional_OctetStringArray_dataCodingScheme_r9 != null))
            {
                foreach (byte octet in ie.Optional_OctetStringArray_dataCodingScheme_r9)
                {
                    Optional_OctetString_dataCodingScheme_r9SB.Append(string.Format("{0} ", octet));
                }
            }
            string Optional_OctetString_dataCodingScheme_r9Str = Optional_OctetString_dataCodingScheme_r9SB.ToString();
            string ie_Optional_OctetString_dataCodingScheme_r9_IdxStr = string.Empty;
            if ((ie.Optional_OctetStringArray_dataCodingScheme_r9 != null))
            {
                formatData.BeginArray("ie.Optional_OctetStringArray_dataCodingScheme_r9", Optional_OctetString_dataCodingScheme_r9Str);
                foreach (byte octet in ie.Optional_OctetStringArray_dataCodingScheme_r9)
                {
                    ie_Optional_OctetString_dataCodingScheme_r9_IdxStr = string.Format("{0} ", octet);
                    formatData.BeginArrayItem(ie_Optional_OctetString_dataCodingScheme_r9_IdxStr);
                    
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if ((ie.OptionallateNonCriticalExtension != null))
            {
                formatData.BeginIE("lateNonCriticalExtension", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.GetValueText(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension));
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicOctetString.FormatIE(ie.OptionallateNonCriticalExtension.lateNonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalExtension != null))
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType12_r9 ie)
        {
			
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSystemInformationBlockType12_r9 ie)
        {
			
            return "SystemInformationBlockType12-r9";
        }
    }
	
}
namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Framework.Text;
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIRAT_ParametersUTRA_TDD768
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_TDD768 ie, FormatData formatData, TextDecoderContext context)
        {
            
            formatData.BeginIE("supportedBandListUTRA-TDD768", ie.supportedBandListUTRA_TDD768.GetValueText());
            IeSupportedBandListUTRA_TDD768.FormatIE(ie.supportedBandListUTRA_TDD768, formatData, context);
            formatData.EndIE();
            
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_TDD768 ie)
        {
			
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersUTRA_TDD768 ie)
        {
			
            return "IRAT-ParametersUTRA-TDD768";
        }
    }
	
}
namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Framework.Text;
    
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionReestablishmentComplete_v920_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentComplete_v920_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            
            if ((ie.Optionalrlf_InfoAvailable_r9 != null))
            {
                formatData.BeginIE("rlf-InfoAvailable-r9", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalrlf_InfoAvailable_r9));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalrlf_InfoAvailable_r9, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalnonCriticalExtension != null))
            {
                formatData.BeginIE("nonCriticalExtension", ie.OptionalnonCriticalExtension.GetValueText());
                IeRRCConnectionReestablishmentComplete_v8a0_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }
            
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentComplete_v920_IEs ie)
        {
			
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReestablishmentComplete_v920_IEs ie)
        {
			
            return "RRCConnectionReestablishmentComplete-v920-IEs";
        }
    }
	
}
