namespace NORRIRA.Equipment.HiSilicon.Properties {
    internal partial class Resources {
        
        internal static string GuGprsRlcDataThroughputUplinkRequestDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 34454), resourceCulture);
            }
        }
        internal static string GuGprsSndcpDataThroughputDownlinkRequestDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 5628), resourceCulture);
            }
        }
        internal static string GuGprsSndcpDataThroughputDownlinkRequestDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 44993), resourceCulture);
            }
        }
        internal static string GuGprsSndcpDataThroughputUplinkRequestDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 39383), resourceCulture);
            }
        }
        internal static string GuGprsSndcpDataThroughputUplinkRequestDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 17202), resourceCulture);
            }
        }
        internal static string GuGPRSStatusGASMEASReqDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 56934), resourceCulture);
            }
        }
        internal static string GuGPRSStatusGASMEASReqDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 12982), resourceCulture);
            }
        }
        internal static string GuGPRSStatusGASReqDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("ØêØÏÍÌÌëþëêìØÞÌÍúîÛúìüíöïëöðñ", 159), resourceCulture);
            }
        }
        internal static string GuGPRSStatusGASReqDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 59442), resourceCulture);
            }
        }
        internal static string GuGPRSStatusTTFReqDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 48787), resourceCulture);
            }
        }
        internal static string GuGPRSStatusTTFReqDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 46735), resourceCulture);
            }
        }
        internal static string GuGSMCarrierInterferenceRequestDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 15518), resourceCulture);
            }
        }
        internal static string GuGSMCarrierInterferenceRequestDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 26119), resourceCulture);
            }
        }
        internal static string GuGsmServingAndNeighborCellsRequestDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 44268), resourceCulture);
            }
        }
        internal static string GuGsmServingAndNeighborCellsRequestDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 42673), resourceCulture);
            }
        }
        internal static string GuHoppingParameterReqDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 16372), resourceCulture);
            }
        }
        internal static string GuHoppingParameterReqDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 34749), resourceCulture);
            }
        }
        internal static string GuNasOtaReqDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 39323), resourceCulture);
            }
        }
        internal static string GuNasOtaReqDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 4476), resourceCulture);
            }
        }
        internal static string GuOmWasGNcellInfoReqDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 17988), resourceCulture);
            }
        }
        internal static string GuOmWasGNcellInfoReqDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 34863), resourceCulture);
            }
        }
        internal static string GuPowerControlPowerReqDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 12396), resourceCulture);
            }
        }
        internal static string GuPowerControlPowerReqDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 43960), resourceCulture);
            }
        }
        internal static string GuPowerControlSIRReqDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 3186), resourceCulture);
            }
        }
        internal static string GuPowerControlSIRReqDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 41269), resourceCulture);
            }
        }
        internal static string GuPowerControlTPCReqDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 47094), resourceCulture);
            }
        }
        internal static string GuPowerControlTPCReqDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 43514), resourceCulture);
            }
        }
        internal static string GuRachParameterReqDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 60925), resourceCulture);
            }
        }
        internal static string GuRachParameterReqDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 53928), resourceCulture);
            }
        }
        internal static string GuReselectionParameterReqDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 20461), resourceCulture);
            }
        }
        internal static string GuReselectionParameterReqDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 12797), resourceCulture);
            }
        }
        internal static string GuRrcStateReqDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 38433), resourceCulture);
            }
        }
        internal static string GuRrcStateReqDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 49940), resourceCulture);
            }
        }
        internal static string GuTransMessage
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 16627), resourceCulture);
            }
        }
        internal static string GuUeBaListReqDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 32181), resourceCulture);
            }
        }
        internal static string GuUeBaListReqDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 40482), resourceCulture);
            }
        }
        internal static string GuUeCellParamReqDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 59244), resourceCulture);
            }
        }
        internal static string GuUeCellParamReqDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 28511), resourceCulture);
            }
        }
        internal static string GuUeHsdpaDecodingStatisticsReqDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 61968), resourceCulture);
            }
        }
        internal static string GuUeHsdpaDecodingStatisticsReqDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 60640), resourceCulture);
            }
        }
        internal static string GuUeHsdpaLinkStatisticsReqDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 7255), resourceCulture);
            }
        }
        internal static string GuUeHsdpaLinkStatisticsReqDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 10286), resourceCulture);
            }
        }
        internal static string GuUeHsupaLinkQualityStatisticsReqDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("\u009C®\u008E¾\u0093¨®«º\u0097²µ°\u008A®º·²¯¢\u0088¯º¯²¨¯²¸¨\u0089¾ª\u009F¾¨¸©²«¯²´µ", 219), resourceCulture);
            }
        }
        internal static string GuUeHsupaLinkQualityStatisticsReqDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 52419), resourceCulture);
            }
        }
        internal static string GuUeRadioParameterCsFerRequestDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 2750), resourceCulture);
            }
        }
        internal static string GuUeRadioParameterCsFerRequestDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 3658), resourceCulture);
            }
        }
        internal static string GuUeRadioParameterCsTxReqDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 18500), resourceCulture);
            }
        }
        internal static string GuUeRadioParameterCsTxReqDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 2489), resourceCulture);
            }
        }
        internal static string GuUeRadioParameterDscRequestDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 14331), resourceCulture);
            }
        }
        internal static string GuUeRadioParameterDscRequestDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 24282), resourceCulture);
            }
        }
        internal static string GuUeRadioParameterReqDescription
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 2270), resourceCulture);
            }
        }
        internal static string GuUeRadioParameterReqDisplayName
        {
            get
            {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 52805), resourceCulture);
            }
        }
    }
}
