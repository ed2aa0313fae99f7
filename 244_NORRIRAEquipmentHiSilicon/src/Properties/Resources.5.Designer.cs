namespace NORRIRA.Equipment.HiSilicon.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {
        
        internal static string LphyDtUlScheduleStatInfoReqDisplayName {
            get {
                return ResourceManager.GetString("LphyDtUlScheduleStatInfoReqDisplayName", resourceCulture);
            }
        }
        
        internal static string LphyDtViterbiRptcfiInfoReqDescription {
            get {
                return ResourceManager.GetString("LphyDtViterbiRptcfiInfoReqDescription", resourceCulture);
            }
        }
        
        internal static string LphyDtViterbiRptcfiInfoReqDisplayName {
            get {
                return ResourceManager.GetString("LphyDtViterbiRptcfiInfoReqDisplayName", resourceCulture);
            }
        }
        
        internal static string LphyDtViterbiRptPdcchBlerReqDescription {
            get {
                return ResourceManager.GetString("LphyDtViterbiRptPdcchBlerReqDescription", resourceCulture);
            }
        }
        
        internal static string LphyDtViterbiRptPdcchBlerReqDisplayName {
            get {
                return ResourceManager.GetString("LphyDtViterbiRptPdcchBlerReqDisplayName", resourceCulture);
            }
        }
        
        internal static string LphyDtViterbiRptPdcchDlGrantInfoReqDescription {
            get {
                return ResourceManager.GetString("LphyDtViterbiRptPdcchDlGrantInfoReqDescription", resourceCulture);
            }
        }
        
        internal static string LphyDtViterbiRptPdcchDlGrantInfoReqDisplayName {
            get {
                return ResourceManager.GetString("LphyDtViterbiRptPdcchDlGrantInfoReqDisplayName", resourceCulture);
            }
        }
        
        internal static string LphyDtViterbiRptPdcchGrantStatReqDescription {
            get {
                return ResourceManager.GetString("LphyDtViterbiRptPdcchGrantStatReqDescription", resourceCulture);
            }
        }
        
        internal static string LphyDtViterbiRptPdcchGrantStatReqDisplayName {
            get {
                return ResourceManager.GetString("LphyDtViterbiRptPdcchGrantStatReqDisplayName", resourceCulture);
            }
        }
        
        internal static string MacPuschInfoDescription {
            get {
                return ResourceManager.GetString("MacPuschInfoDescription", resourceCulture);
            }
        }
        
        internal static string MacPuschInfoDisplayName {
            get {
                return ResourceManager.GetString("MacPuschInfoDisplayName", resourceCulture);
            }
        }
        
        internal static string MacPuschInfoTimingDescription {
            get {
                return ResourceManager.GetString("MacPuschInfoTimingDescription", resourceCulture);
            }
        }
        
        internal static string MacPuschInfoTimingDisplayName {
            get {
                return ResourceManager.GetString("MacPuschInfoTimingDisplayName", resourceCulture);
            }
        }

        internal static string NasGutiInfoDescription {
            get {
                return ResourceManager.GetString("NasGutiInfoDescription", resourceCulture);
            }
        }
        
        internal static string NasGutiInfoDisplayName {
            get {
                return ResourceManager.GetString("NasGutiInfoDisplayName", resourceCulture);
            }
        }
        
        internal static string NasStatusAndPribeniaInfoDescription {
            get {
                return ResourceManager.GetString("NasStatusAndPribeniaInfoDescription", resourceCulture);
            }
        }
        
        internal static string NasStatusAndPribeniaInfoDisplayName {
            get {
                return ResourceManager.GetString("NasStatusAndPribeniaInfoDisplayName", resourceCulture);
            }
        }
        
        internal static string NdisConnectFailure {
            get {
                return ResourceManager.GetString("NdisConnectFailure", resourceCulture);
            }
        }
        
        internal static string NdisDisconnectFailure {
            get {
                return ResourceManager.GetString("NdisDisconnectFailure", resourceCulture);
            }
        }
        
        internal static string NetworkConnectAlreadyConnected {
            get {
                return ResourceManager.GetString("NetworkConnectAlreadyConnected", resourceCulture);
            }
        }
        
        internal static string NetworkConnectInvalidOnCall {
            get {
                return ResourceManager.GetString("NetworkConnectInvalidOnCall", resourceCulture);
            }
        }
        
        internal static string NetworkConnectValidationKey {
            get {
                return ResourceManager.GetString("NetworkConnectValidationKey", resourceCulture);
            }
        }
        
        internal static string NotConnectedPsAttached {
            get {
                return ResourceManager.GetString("NotConnectedPsAttached", resourceCulture);
            }
        }
        
        internal static string PdcchStaticInfoDescription {
            get {
                return ResourceManager.GetString("PdcchStaticInfoDescription", resourceCulture);
            }
        }
        
        internal static string PdcchStaticInfoDisplayName {
            get {
                return ResourceManager.GetString("PdcchStaticInfoDisplayName", resourceCulture);
            }
        }
        
        internal static string PdcchStaticInfoTimingDescription {
            get {
                return ResourceManager.GetString("PdcchStaticInfoTimingDescription", resourceCulture);
            }
        }
        
        internal static string PdcchStaticInfoTimingDisplayName {
            get {
                return ResourceManager.GetString("PdcchStaticInfoTimingDisplayName", resourceCulture);
            }
        }

        internal static string PdschDemodInfoDescription {
            get {
                return ResourceManager.GetString("PdschDemodInfoDescription", resourceCulture);
            }
        }
        
        internal static string PdschDemodInfoDisplayName {
            get {
                return ResourceManager.GetString("PdschDemodInfoDisplayName", resourceCulture);
            }
        }
        
        internal static string PhichStaticInfoDescription {
            get {
                return ResourceManager.GetString("PhichStaticInfoDescription", resourceCulture);
            }
        }
        
        internal static string PhichStaticInfoDisplayName {
            get {
                return ResourceManager.GetString("PhichStaticInfoDisplayName", resourceCulture);
            }
        }
        
        internal static string PhichStaticInfoTimingDescription {
            get {
                return ResourceManager.GetString("PhichStaticInfoTimingDescription", resourceCulture);
            }
        }
        
        internal static string PhichStaticInfoTimingDisplayName {
            get {
                return ResourceManager.GetString("PhichStaticInfoTimingDisplayName", resourceCulture);
            }
        }
        
        internal static string PhyDlThroughputInfoDescription {
            get {
                return ResourceManager.GetString("PhyDlThroughputInfoDescription", resourceCulture);
            }
        }
        
        internal static string PhyDlThroughputInfoDisplayName {
            get {
                return ResourceManager.GetString("PhyDlThroughputInfoDisplayName", resourceCulture);
            }
        }
        
        internal static string PhyDlThroughputInfoTimingDescription {
            get {
                return ResourceManager.GetString("PhyDlThroughputInfoTimingDescription", resourceCulture);
            }
        }
        
        internal static string PhyDlThroughputInfoTimingDisplayName {
            get {
                return ResourceManager.GetString("PhyDlThroughputInfoTimingDisplayName", resourceCulture);
            }
        }
        
        internal static string PhyUlThroughputInfoDescription {
            get {
                return ResourceManager.GetString("PhyUlThroughputInfoDescription", resourceCulture);
            }
        }
        
        internal static string PhyUlThroughputInfoDisplayName {
            get {
                return ResourceManager.GetString("PhyUlThroughputInfoDisplayName", resourceCulture);
            }
        }
        
        internal static string PhyUlThroughputInfoTimingDescription {
            get {
                return ResourceManager.GetString("PhyUlThroughputInfoTimingDescription", resourceCulture);
            }
        }
        
        internal static string PhyUlThroughputInfoTimingDisplayName {
            get {
                return ResourceManager.GetString("PhyUlThroughputInfoTimingDisplayName", resourceCulture);
            }
        }
        
        internal static string PowerHeadroomInfoDescription {
            get {
                return ResourceManager.GetString("PowerHeadroomInfoDescription", resourceCulture);
            }
        }
        
        internal static string PowerHeadroomInfoDisplayName {
            get {
                return ResourceManager.GetString("PowerHeadroomInfoDisplayName", resourceCulture);
            }
        }
        
        internal static string PowerHeadroomInfoTimingDescription {
            get {
                return ResourceManager.GetString("PowerHeadroomInfoTimingDescription", resourceCulture);
            }
        }
        
        internal static string PowerHeadroomInfoTimingDisplayName {
            get {
                return ResourceManager.GetString("PowerHeadroomInfoTimingDisplayName", resourceCulture);
            }
        }
        
        internal static string PrachInfoDescription {
            get {
                return ResourceManager.GetString("PrachInfoDescription", resourceCulture);
            }
        }
        
        internal static string PrachInfoDisplayName {
            get {
                return ResourceManager.GetString("PrachInfoDisplayName", resourceCulture);
            }
        }

        internal static string PSAttachDetachCannotStart {
            get {
                return ResourceManager.GetString("PSAttachDetachCannotStart", resourceCulture);
            }
        }
        
        internal static string PsAttachFailure {
            get {
                return ResourceManager.GetString("PsAttachFailure", resourceCulture);
            }
        }
        
        internal static string PsDetachFailure {
            get {
                return ResourceManager.GetString("PsDetachFailure", resourceCulture);
            }
        }
        
        internal static string PsPowerFailure {
            get {
                return ResourceManager.GetString("PsPowerFailure", resourceCulture);
            }
        }

        internal static string PucchInfoDescription {
            get {
                return ResourceManager.GetString("PucchInfoDescription", resourceCulture);
            }
        }
        
        internal static string PucchInfoDisplayName {
            get {
                return ResourceManager.GetString("PucchInfoDisplayName", resourceCulture);
            }
        }
        
        internal static string PuschGrantInfoDescription {
            get {
                return ResourceManager.GetString("PuschGrantInfoDescription", resourceCulture);
            }
        }
        
        internal static string PuschGrantInfoDisplayName {
            get {
                return ResourceManager.GetString("PuschGrantInfoDisplayName", resourceCulture);
            }
        }
        
        internal static string PuschHarqBlerInfoDescription {
            get {
                return ResourceManager.GetString("PuschHarqBlerInfoDescription", resourceCulture);
            }
        }
        
        internal static string PuschHarqBlerInfoDisplayName {
            get {
                return ResourceManager.GetString("PuschHarqBlerInfoDisplayName", resourceCulture);
            }
        }
        
        internal static string PuschHarqBlerInfoTimingDescription {
            get {
                return ResourceManager.GetString("PuschHarqBlerInfoTimingDescription", resourceCulture);
            }
        }
    }
}
