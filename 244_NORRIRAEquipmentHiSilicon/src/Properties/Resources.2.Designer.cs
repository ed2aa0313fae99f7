namespace NORRIRA.Equipment.HiSilicon.Properties {
    using NORRIRA.Equipment.HiSilicon.Additions;
    
    
    internal partial class Resources {

        internal static string DtCmdIdSysUeNasPdpInfoReqDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 2954), resourceCulture);
            }
        }
        
        internal static string DtCmdIdSysUeNasPdpInfoReqDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 19263), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeContentTmrReqDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 5966), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeContentTmrReqDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 40464), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeHoLatencyReqDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 20226), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeHoLatencyReqDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 37529), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeL2ThroughputReqDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 24144), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeL2ThroughputReqDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 61938), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeLrrcCselInfoReqDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 7153), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeLrrcCselInfoReqDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 24691), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeLteDrxInfoReqDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 38089), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeLteDrxInfoReqDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 61471), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeRaInfoReqDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 44539), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeRaInfoReqDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 23387), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeRbInfoReqDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 60897), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeRbInfoReqDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 39851), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeSrStatusReqDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 21384), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeSrStatusReqDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 36099), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeTdsBasicInfoReqDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 6112), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeTdsBasicInfoReqDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 18641), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeTdsCellSelInfoReqDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 61493), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeTdsCellSelInfoReqDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 6491), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeTdsRadioAccCapInfoReqDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 11127), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeTdsRadioAccCapInfoReqDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 20408), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeTdsThroughputInfoReqDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 17770), resourceCulture);
            }
        }
        
        internal static string DtCmdIdUeTdsThroughputInfoReqDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 15759), resourceCulture);
            }
        }
        
        internal static string ForbiddenPlmnListDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 39775), resourceCulture);
            }
        }
        
        internal static string ForbiddenPlmnListDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 19969), resourceCulture);
            }
        }
        
        internal static string GuCcchParameterReqDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 27821), resourceCulture);
            }
        }
        
        internal static string GuCcchParameterReqDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 45461), resourceCulture);
            }
        }
        
        internal static string GuChannelParameterPSCipheringReqDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 61221), resourceCulture);
            }
        }
        
        internal static string GuChannelParameterPSCipheringReqDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 24947), resourceCulture);
            }
        }
        
        internal static string GuChannelParameterReqDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 11738), resourceCulture);
            }
        }
        
        internal static string GuChannelParameterReqDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 65204), resourceCulture);
            }
        }
        
        internal static string GuGasOtaReqDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 1964), resourceCulture);
            }
        }
        
        internal static string GuGasOtaReqDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 46358), resourceCulture);
            }
        }
        
        internal static string GuGPRSDataTimeslotsTTFDLReqDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 50755), resourceCulture);
            }
        }
        
        internal static string GuGPRSDataTimeslotsTTFDLReqDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 61095), resourceCulture);
            }
        }
        
        internal static string GuGPRSDataTimeslotsTTFNumberReqDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 27583), resourceCulture);
            }
        }
        
        internal static string GuGPRSDataTimeslotsTTFNumberReqDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 8820), resourceCulture);
            }
        }
        
        internal static string GuGprsLineChartTtfRequestDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 36032), resourceCulture);
            }
        }
        
        internal static string GuGprsLineChartTtfRequestDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 57924), resourceCulture);
            }
        }
        
        internal static string GuGprsLlcDataThroughputDownlinkRequestDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 58183), resourceCulture);
            }
        }
        
        internal static string GuGprsLlcDataThroughputDownlinkRequestDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 61083), resourceCulture);
            }
        }
        
        internal static string GuGprsLlcDataThroughputUplinkRequestDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 36938), resourceCulture);
            }
        }
        
        internal static string GuGprsLlcDataThroughputUplinkRequestDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 54954), resourceCulture);
            }
        }
        
        internal static string GuGprsRlcDataThroughputDownlinkRequestDescription {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("", 41008), resourceCulture);
            }
        }
        
        internal static string GuGprsRlcDataThroughputDownlinkRequestDisplayName {
            get {
                return ResourceManager.GetString(StringDecoder.Decode("ƸƊƸƏƍƌƭƓƜƻƞƋƞƫƗƍƐƊƘƗƏƊƋƻƐƈƑƓƖƑƔƭƚƎƊƚƌƋƻƖƌƏƓƞƆƱƞƒƚ", 511), resourceCulture);
            }
        }

        internal static string GuGprsRlcDataThroughputUplinkRequestDescription
        {
            get
            {
                return ResourceManager.GetString(StringDecoder.Decode("", 21297), resourceCulture);
            }
        }
    }
}
