namespace NORRIRA.Equipment.HiSilicon.Properties {
    internal partial class Resources {
        
        internal static string GuUeRlcUlThroughputReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 2977), resourceCulture);
            }
        }

        internal static string GuUeRlcUlThroughputReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 58831), resourceCulture);
            }
        }

        internal static string GuUeWasCellChgReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 54970), resourceCulture);
            }
        }

        internal static string GuUeWasCellChgReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("aSsCqGUeCJJeNAtCWbOUVJG_hGKC", 38), resourceCulture);
            }
        }

        internal static string GuWasOmCellInfoReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 9794), resourceCulture);
            }
        }

        internal static string GuWasOmCellInfoReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 17937), resourceCulture);
            }
        }

        internal static string GuWasOtaReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 62483), resourceCulture);
            }
        }

        internal static string GuWasOtaReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 50101), resourceCulture);
            }
        }

        internal static string HiSiliconChannelInactive { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 40236), resourceCulture);
            }
        }

        internal static string HiSiliconDeviceNotActivated { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 12456), resourceCulture);
            }
        }

        internal static string HiSiliconUeTdsRptAllRequestDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 17146), resourceCulture);
            }
        }

        internal static string HiSiliconUeTdsRptAllRequestDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 5050), resourceCulture);
            }
        }

        internal static string InvalidReportPeriod { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 41977), resourceCulture);
            }
        }

        internal static string KeyEventMessage { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 5760), resourceCulture);
            }
        }

        internal static string LayerMessage { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 5421), resourceCulture);
            }
        }

        internal static string LogsCategory { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 55396), resourceCulture);
            }
        }

        internal static string LphyDtAfcReportReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 16628), resourceCulture);
            }
        }

        internal static string LphyDtAfcReportReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 27639), resourceCulture);
            }
        }

        internal static string LphyDtAperCqiInfoReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 13890), resourceCulture);
            }
        }

        internal static string LphyDtAperCqiInfoReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 12989), resourceCulture);
            }
        }

        internal static string LphyDtCorrInfoReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 6271), resourceCulture);
            }
        }

        internal static string LphyDtCorrInfoReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 38823), resourceCulture);
            }
        }

        internal static string LphyDtDemPdschMcsStatRptReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 33528), resourceCulture);
            }
        }

        internal static string LphyDtDemPdschMcsStatRptReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 3355), resourceCulture);
            }
        }

        internal static string LphyDtDemPhichBlerReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 50342), resourceCulture);
            }
        }

        internal static string LphyDtDemPhichBlerReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 21441), resourceCulture);
            }
        }

        internal static string LphyDtDrxStatusInfoReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 38990), resourceCulture);
            }
        }

        internal static string LphyDtDrxStatusInfoReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 43235), resourceCulture);
            }
        }

        internal static string LphyDtHarqInfoReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 44699), resourceCulture);
            }
        }

        internal static string LphyDtHarqInfoReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 19017), resourceCulture);
            }
        }

        internal static string LphyDtMeasInfoReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 50308), resourceCulture);
            }
        }

        internal static string LphyDtMeasInfoReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 28770), resourceCulture);
            }
        }

        internal static string LphyDtPdschTmModeInfoReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 18014), resourceCulture);
            }
        }

        internal static string LphyDtPdschTmModeInfoReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 4059), resourceCulture);
            }
        }

        internal static string LphyDtPeriCqiInfoReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("ŞŢźūŖŦłŷŠŻőţŻśżŴŽŀŷţŖŷšűŠŻŢŦŻŽż", 274), resourceCulture);
            }
        }

        internal static string LphyDtPeriCqiInfoReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 11107), resourceCulture);
            }
        }

        internal static string LphyDtPuschHarqBlerStatReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 1547), resourceCulture);
            }
        }

        internal static string LphyDtPuschHarqBlerStatReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 7464), resourceCulture);
            }
        }

        internal static string LphyDtTaInfoReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 4941), resourceCulture);
            }
        }

        internal static string LphyDtTaInfoReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 26329), resourceCulture);
            }
        }

        internal static string LphyDtTurboRptDlschBlerReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 16481), resourceCulture);
            }
        }

        internal static string LphyDtTurboRptDlschBlerReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 36990), resourceCulture);
            }
        }

        internal static string LphyDtTurboRptDlThroughputStatReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 59502), resourceCulture);
            }
        }

        internal static string LphyDtTurboRptDlThroughputStatReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 39653), resourceCulture);
            }
        }

        internal static string LphyDtUlAccessInfoReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 47280), resourceCulture);
            }
        }

        internal static string LphyDtUlAccessInfoReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 24016), resourceCulture);
            }
        }

        internal static string LphyDtUlPowerInfoReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 5439), resourceCulture);
            }
        }

        internal static string LphyDtUlPowerInfoReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 2661), resourceCulture);
            }
        }

        internal static string LphyDtUlPuschInfoReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 56837), resourceCulture);
            }
        }

        internal static string LphyDtUlPuschInfoReqDisplayName { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 41029), resourceCulture);
            }
        }

        internal static string LphyDtUlScheduleStatInfoReqDescription { 
            get {
                return ResourceManager.GetString(NORRIRA.Services.Data.StringDecoder.Decode("", 18519), resourceCulture);
            }
        }

    }
}
