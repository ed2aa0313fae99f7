namespace NORRIRA.Equipment.Qualcomm.Properties {
    internal partial class Resources {
        
        internal static string QualcommLTEMl1IratMeasurementRequestName {
            get {
                return ResourceManager.GetString("QualcommLTEMl1IratMeasurementRequestName", resourceCulture);
            }
        }
        
        internal static string QualcommLteMl1MsiConfigDescription {
            get {
                return ResourceManager.GetString("QualcommLteMl1MsiConfigDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteMl1MsiConfigName {
            get {
                return ResourceManager.GetString("QualcommLteMl1MsiConfigName", resourceCulture);
            }
        }
        
        internal static string QualcommLteMl1PhrReportEventDescription {
            get {
                return ResourceManager.GetString("QualcommLteMl1PhrReportEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteMl1PhrReportEventName {
            get {
                return ResourceManager.GetString("QualcommLteMl1PhrReportEventName", resourceCulture);
            }
        }
        
        internal static string QualcommLteMl1TdsConnectedModeMeasurementRequestDescription {
            get {
                return ResourceManager.GetString("QualcommLteMl1TdsConnectedModeMeasurementRequestDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteMl1TdsConnectedModeMeasurementRequestName {
            get {
                return ResourceManager.GetString("QualcommLteMl1TdsConnectedModeMeasurementRequestName", resourceCulture);
            }
        }
        
        internal static string QualcommLteMl1TdsMeasurementResultsDescription {
            get {
                return ResourceManager.GetString("QualcommLteMl1TdsMeasurementResultsDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteMl1TdsMeasurementResultsName {
            get {
                return ResourceManager.GetString("QualcommLteMl1TdsMeasurementResultsName", resourceCulture);
            }
        }
        
        internal static string QualcommLteMlaPmchResultsStatisticsDescription {
            get {
                return ResourceManager.GetString("QualcommLteMlaPmchResultsStatisticsDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteMlaPmchResultsStatisticsName {
            get {
                return ResourceManager.GetString("QualcommLteMlaPmchResultsStatisticsName", resourceCulture);
            }
        }
        
        internal static string QualcommLteRlcDownlinkConfigurationDescription {
            get {
                return ResourceManager.GetString("QualcommLteRlcDownlinkConfigurationDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteRlcDownlinkConfigurationName {
            get {
                return ResourceManager.GetString("QualcommLteRlcDownlinkConfigurationName", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcCampedCellStatusEventDescription {
            get {
                return ResourceManager.GetString("QualcommLteRrcCampedCellStatusEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcCampedCellStatusEventName {
            get {
                return ResourceManager.GetString("QualcommLteRrcCampedCellStatusEventName", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcCellReselFailureEventDescription {
            get {
                return ResourceManager.GetString("QualcommLteRrcCellReselFailureEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcCellReselFailureEventName {
            get {
                return ResourceManager.GetString("QualcommLteRrcCellReselFailureEventName", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcCellReselStartedEventDescription {
            get {
                return ResourceManager.GetString("QualcommLteRrcCellReselStartedEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcCellReselStartedEventName {
            get {
                return ResourceManager.GetString("QualcommLteRrcCellReselStartedEventName", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcEmbmsBearerInfoListDescription {
            get {
                return ResourceManager.GetString("QualcommLteRrcEmbmsBearerInfoListDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcEmbmsBearerInfoListName {
            get {
                return ResourceManager.GetString("QualcommLteRrcEmbmsBearerInfoListName", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcHoFailureEventDescription {
            get {
                return ResourceManager.GetString("QualcommLteRrcHoFailureEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcHoFailureEventName {
            get {
                return ResourceManager.GetString("QualcommLteRrcHoFailureEventName", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcIratHoRromEutranFailureEventDescription {
            get {
                return ResourceManager.GetString("QualcommLteRrcIratHoRromEutranFailureEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcIratHoRromEutranFailureEventName {
            get {
                return ResourceManager.GetString("QualcommLteRrcIratHoRromEutranFailureEventName", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcIratReselFromEutranFailureEventDescription {
            get {
                return ResourceManager.GetString("QualcommLteRrcIratReselFromEutranFailureEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcIratReselFromEutranFailureEventName {
            get {
                return ResourceManager.GetString("QualcommLteRrcIratReselFromEutranFailureEventName", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcMcchChangeNotificationExternalEarfcnDescription {
            get {
                return ResourceManager.GetString("QualcommLteRrcMcchChangeNotificationExternalEarfcnDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcMcchChangeNotificationExternalEarfcnName {
            get {
                return ResourceManager.GetString("QualcommLteRrcMcchChangeNotificationExternalEarfcnName", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcMobilityFromEutranStartedEventDescription {
            get {
                return ResourceManager.GetString("QualcommLteRrcMobilityFromEutranStartedEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcMobilityFromEutranStartedEventName {
            get {
                return ResourceManager.GetString("QualcommLteRrcMobilityFromEutranStartedEventName", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcOutOfServiceEventDescription {
            get {
                return ResourceManager.GetString("QualcommLteRrcOutOfServiceEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcOutOfServiceEventName {
            get {
                return ResourceManager.GetString("QualcommLteRrcOutOfServiceEventName", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcRadioLinkFailureEventDescription {
            get {
                return ResourceManager.GetString("QualcommLteRrcRadioLinkFailureEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcRadioLinkFailureEventName {
            get {
                return ResourceManager.GetString("QualcommLteRrcRadioLinkFailureEventName", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcRadioLinkFailureStatEventDescription {
            get {
                return ResourceManager.GetString("QualcommLteRrcRadioLinkFailureStatEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcRadioLinkFailureStatEventName {
            get {
                return ResourceManager.GetString("QualcommLteRrcRadioLinkFailureStatEventName", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcStateChangeEventDescription {
            get {
                return ResourceManager.GetString("QualcommLteRrcStateChangeEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcStateChangeEventName {
            get {
                return ResourceManager.GetString("QualcommLteRrcStateChangeEventName", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcTimerStatusEventDescription {
            get {
                return ResourceManager.GetString("QualcommLteRrcTimerStatusEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteRrcTimerStatusEventName {
            get {
                return ResourceManager.GetString("QualcommLteRrcTimerStatusEventName", resourceCulture);
            }
        }
        
        internal static string QualcommLteSCellActivationDeactivationDescription {
            get {
                return ResourceManager.GetString("QualcommLteSCellActivationDeactivationDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteSCellActivationDeactivationName {
            get {
                return ResourceManager.GetString("QualcommLteSCellActivationDeactivationName", resourceCulture);
            }
        }
        
        internal static string QualcommLteSCellConfigurationDescription {
            get {
                return ResourceManager.GetString("QualcommLteSCellConfigurationDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteSCellConfigurationName {
            get {
                return ResourceManager.GetString("QualcommLteSCellConfigurationName", resourceCulture);
            }
        }
        
        internal static string QualcommLteSCellDeactivationTimerExpiryDescription {
            get {
                return ResourceManager.GetString("QualcommLteSCellDeactivationTimerExpiryDescription", resourceCulture);
            }
        }
        
        internal static string QualcommLteSCellDeactivationTimerExpiryName {
            get {
                return ResourceManager.GetString("QualcommLteSCellDeactivationTimerExpiryName", resourceCulture);
            }
        }
        
        internal static string QualcommMmStateEventDescription {
            get {
                return ResourceManager.GetString("QualcommMmStateEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommMmStateEventName {
            get {
                return ResourceManager.GetString("QualcommMmStateEventName", resourceCulture);
            }
        }
        
        internal static string QualcommRatChangeEventDescription {
            get {
                return ResourceManager.GetString("QualcommRatChangeEventDescription", resourceCulture);
            }
        }
        
        internal static string QualcommRatChangeEventName {
            get {
                return ResourceManager.GetString("QualcommRatChangeEventName", resourceCulture);
            }
        }
    }
}
