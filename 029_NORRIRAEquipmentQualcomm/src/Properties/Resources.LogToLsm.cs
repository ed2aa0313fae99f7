/*
 * Supplies localized text through read-only static properties of the internal Resources class, one
 * getter per resource key. Every getter here passes its own property name as the key to the
 * class's ResourceManager, along with resourceCulture. Nothing is stored in these getters, so each
 * read runs a fresh lookup and returns text for whatever culture applies at that moment. The keys
 * fall into plain names, Description and DisplayName pairs, and two category labels, and each key
 * is looked up on its own.
 */
namespace NORRIRA.Equipment.Qualcomm.Properties {
    internal partial class Resources {
        
        /// <summary>
        /// The key and the property stay in step only because their text matches. The compiler does
        /// not check that a resource entry with this name exists, so a missing entry shows up only
        /// when the getter runs.
        /// </summary>
        internal static string LogDecXscaleCrcFrameCName {
            get {
                // GetString returns null when the name has no entry in the requested culture or in
                // any of its fallbacks. A missing key therefore makes this property yield null
                // rather than throw.
                return ResourceManager.GetString("LogDecXscaleCrcFrameCName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The return type is string, so the entry must be a string resource. If the key names a
        /// non-string object, GetString throws InvalidOperationException instead of converting the
        /// value.
        /// </summary>
        internal static string LogDecXscaleYuvFrameCName {
            get {
                return ResourceManager.GetString("LogDecXscaleYuvFrameCName", resourceCulture);
            }
        }
        
        /// <summary>
        /// No value is cached here, so every read calls GetString again. ResourceManager keeps the
        /// resource sets it has already loaded, so repeated reads look the key up again without
        /// reloading the resources.
        /// </summary>
        internal static string LogFluteAdpFileCName {
            get {
                return ResourceManager.GetString("LogFluteAdpFileCName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Fallback example: with resourceCulture set to de-AT, the lookup tries de-AT, then de,
        /// then the neutral resources. It returns the first entry named LogFluteAdpFileInfoCName
        /// that it finds.
        /// </summary>
        internal static string LogFluteAdpFileInfoCName {
            get {
                return ResourceManager.GetString("LogFluteAdpFileInfoCName", resourceCulture);
            }
        }
        
        internal static string LogFluteFdtEntriesInfoCName {
            get {
                return ResourceManager.GetString("LogFluteFdtEntriesInfoCName", resourceCulture);
            }
        }
        
        internal static string LogFluteFdtInfoCName {
            get {
                return ResourceManager.GetString("LogFluteFdtInfoCName", resourceCulture);
            }
        }
        
        internal static string LogFluteFdtInstCName {
            get {
                return ResourceManager.GetString("LogFluteFdtInstCName", resourceCulture);
            }
        }
        
        internal static string LogFluteFdtInstFileCName {
            get {
                return ResourceManager.GetString("LogFluteFdtInstFileCName", resourceCulture);
            }
        }
        
        /// <summary>
        /// When resourceCulture is null, GetString uses the current thread's UI culture. Two
        /// threads with different UI cultures can then read different text from this same static
        /// property.
        /// </summary>
        internal static string LogFluteFileCName {
            get {
                return ResourceManager.GetString("LogFluteFileCName", resourceCulture);
            }
        }
        
        internal static string LogFluteFileInfoCName {
            get {
                return ResourceManager.GetString("LogFluteFileInfoCName", resourceCulture);
            }
        }
        
        internal static string LogFluteFileReqInfoCName {
            get {
                return ResourceManager.GetString("LogFluteFileReqInfoCName", resourceCulture);
            }
        }
        
        internal static string LogFluteSessionInfoCName {
            get {
                return ResourceManager.GetString("LogFluteSessionInfoCName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Renaming only this property leaves the literal key unchanged, so lookups still work.
        /// Changing only the literal makes the getter look for a different entry, and it returns
        /// null unless that entry exists.
        /// </summary>
        internal static string LogGetCallInfoName {
            get {
                return ResourceManager.GetString("LogGetCallInfoName", resourceCulture);
            }
        }
        
        internal static string LoggingModifiedQosExtName {
            get {
                return ResourceManager.GetString("LoggingModifiedQosExtName", resourceCulture);
            }
        }
        
        internal static string LoggingModifiedQosName {
            get {
                return ResourceManager.GetString("LoggingModifiedQosName", resourceCulture);
            }
        }
        
        internal static string LoggingRequestedQosExtName {
            get {
                return ResourceManager.GetString("LoggingRequestedQosExtName", resourceCulture);
            }
        }
        
        /// <summary>
        /// If no usable resource set can be found for the culture and no neutral resources exist,
        /// GetString throws MissingManifestResourceException instead of returning null. This getter
        /// can therefore throw as well as return null.
        /// </summary>
        internal static string LoggingRequestedQosName {
            get {
                return ResourceManager.GetString("LoggingRequestedQosName", resourceCulture);
            }
        }
        
        internal static string LogGpsDcmeSrchJobCompletedCName {
            get {
                return ResourceManager.GetString("LogGpsDcmeSrchJobCompletedCName", resourceCulture);
            }
        }
        
        internal static string LogGpsPrescribedDwellResultCName {
            get {
                return ResourceManager.GetString("LogGpsPrescribedDwellResultCName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Description and DisplayName getters come in pairs for the stems 0, 1, 4, 5, 7, B, D and
        /// Ims. Each half is its own key, so one can resolve while the other returns null if the
        /// resources hold only one of the two entries.
        /// </summary>
        internal static string LogMask0Description {
            get {
                return ResourceManager.GetString("LogMask0Description", resourceCulture);
            }
        }
        
        internal static string LogMask0DisplayName {
            get {
                return ResourceManager.GetString("LogMask0DisplayName", resourceCulture);
            }
        }
        
        internal static string LogMask1Description {
            get {
                return ResourceManager.GetString("LogMask1Description", resourceCulture);
            }
        }
        
        internal static string LogMask1DisplayName {
            get {
                return ResourceManager.GetString("LogMask1DisplayName", resourceCulture);
            }
        }
        
        internal static string LogMask4Description {
            get {
                return ResourceManager.GetString("LogMask4Description", resourceCulture);
            }
        }
        
        internal static string LogMask4DisplayName {
            get {
                return ResourceManager.GetString("LogMask4DisplayName", resourceCulture);
            }
        }
        
        internal static string LogMask5Description {
            get {
                return ResourceManager.GetString("LogMask5Description", resourceCulture);
            }
        }
        
        internal static string LogMask5DisplayName {
            get {
                return ResourceManager.GetString("LogMask5DisplayName", resourceCulture);
            }
        }
        
        internal static string LogMask7Description {
            get {
                return ResourceManager.GetString("LogMask7Description", resourceCulture);
            }
        }
        
        internal static string LogMask7DisplayName {
            get {
                return ResourceManager.GetString("LogMask7DisplayName", resourceCulture);
            }
        }
        
        internal static string LogMaskBDescription {
            get {
                return ResourceManager.GetString("LogMaskBDescription", resourceCulture);
            }
        }
        
        internal static string LogMaskBDisplayName {
            get {
                return ResourceManager.GetString("LogMaskBDisplayName", resourceCulture);
            }
        }
        
        internal static string LogMaskDDescription {
            get {
                return ResourceManager.GetString("LogMaskDDescription", resourceCulture);
            }
        }
        
        internal static string LogMaskDDisplayName {
            get {
                return ResourceManager.GetString("LogMaskDDisplayName", resourceCulture);
            }
        }
        
        internal static string LogMaskImsDescription {
            get {
                return ResourceManager.GetString("LogMaskImsDescription", resourceCulture);
            }
        }
        
        internal static string LogMaskImsDisplayName {
            get {
                return ResourceManager.GetString("LogMaskImsDisplayName", resourceCulture);
            }
        }
        
        internal static string LogMdspLogChunksCName {
            get {
                return ResourceManager.GetString("LogMdspLogChunksCName", resourceCulture);
            }
        }
        
        /// <summary>
        /// resourceCulture is a single static setting for the whole class. Changing it between two
        /// reads makes this property return text for a different culture, and the change applies to
        /// every caller at once.
        /// </summary>
        internal static string LogPpmSmName {
            get {
                return ResourceManager.GetString("LogPpmSmName", resourceCulture);
            }
        }
        
        internal static string LogQdjDequeueCName {
            get {
                return ResourceManager.GetString("LogQdjDequeueCName", resourceCulture);
            }
        }
        
        internal static string LogQdjEnqueueCName {
            get {
                return ResourceManager.GetString("LogQdjEnqueueCName", resourceCulture);
            }
        }
        
        internal static string LogQdjUpdateCName {
            get {
                return ResourceManager.GetString("LogQdjUpdateCName", resourceCulture);
            }
        }
        
        internal static string LogQdtxDecoderCName {
            get {
                return ResourceManager.GetString("LogQdtxDecoderCName", resourceCulture);
            }
        }
        
        internal static string LogQdtxEncoderCName {
            get {
                return ResourceManager.GetString("LogQdtxEncoderCName", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each key is looked up independently, so a null result here has no effect on any other
        /// getter. The same read can succeed later only if resourceCulture changes to a culture
        /// whose fallback chain holds the entry.
        /// </summary>
        internal static string LogQtvCmdLoggingCName {
            get {
                return ResourceManager.GetString("LogQtvCmdLoggingCName", resourceCulture);
            }
        }
        
        internal static string LogQtvPds2GetRequestName {
            get {
                return ResourceManager.GetString("LogQtvPds2GetRequestName", resourceCulture);
            }
        }
        
        internal static string LogQtvPds2GetRespHeaderName {
            get {
                return ResourceManager.GetString("LogQtvPds2GetRespHeaderName", resourceCulture);
            }
        }
        
        internal static string LogQtvPds2StatsName {
            get {
                return ResourceManager.GetString("LogQtvPds2StatsName", resourceCulture);
            }
        }
        
        internal static string LogQtvRtcpCompoundRrCName {
            get {
                return ResourceManager.GetString("LogQtvRtcpCompoundRrCName", resourceCulture);
            }
        }
        
        internal static string LogQtvRtpDecryptedPktCName {
            get {
                return ResourceManager.GetString("LogQtvRtpDecryptedPktCName", resourceCulture);
            }
        }
        
        /// <summary>
        /// LogsAndEventsCategory and LogsCategory are separate keys. Editing the text of one entry
        /// leaves the other unchanged, even where the two read alike in a given culture.
        /// </summary>
        internal static string LogsAndEventsCategory {
            get {
                return ResourceManager.GetString("LogsAndEventsCategory", resourceCulture);
            }
        }
        
        internal static string LogsCategory {
            get {
                return ResourceManager.GetString("LogsCategory", resourceCulture);
            }
        }
        
        internal static string LogSrchPpmDbVer2Name {
            get {
                return ResourceManager.GetString("LogSrchPpmDbVer2Name", resourceCulture);
            }
        }
        
        internal static string LogSrchPpmResVer2Name {
            get {
                return ResourceManager.GetString("LogSrchPpmResVer2Name", resourceCulture);
            }
        }
        
        /// <summary>
        /// A resource entry with empty text comes back as an empty string, which is different from
        /// the null returned for an absent entry. A check for null alone does not catch a blank
        /// value.
        /// </summary>
        internal static string LogTcxomgrAfcDataCName {
            get {
                return ResourceManager.GetString("LogTcxomgrAfcDataCName", resourceCulture);
            }
        }
        
        internal static string LogUmtsResponseNotifyName {
            get {
                return ResourceManager.GetString("LogUmtsResponseNotifyName", resourceCulture);
            }
        }
        
        internal static string LogUmtsToCdmaHandoverPchMsgCName {
            get {
                return ResourceManager.GetString("LogUmtsToCdmaHandoverPchMsgCName", resourceCulture);
            }
        }
        
        internal static string LogUmtsToCdmaHandoverTchMsgCName {
            get {
                return ResourceManager.GetString("LogUmtsToCdmaHandoverTchMsgCName", resourceCulture);
            }
        }
        
        internal static string LogVoipToCdma3g1xParametersCName {
            get {
                return ResourceManager.GetString("LogVoipToCdma3g1xParametersCName", resourceCulture);
            }
        }
        
        internal static string LogVoipToCdmaAchHandoverMsgCName {
            get {
                return ResourceManager.GetString("LogVoipToCdmaAchHandoverMsgCName", resourceCulture);
            }
        }
        
        internal static string LogVoipToCdmaFtcHandoverMsgCName {
            get {
                return ResourceManager.GetString("LogVoipToCdmaFtcHandoverMsgCName", resourceCulture);
            }
        }
        
        internal static string LogVoipToCdmaPchHandoverMsgCName {
            get {
                return ResourceManager.GetString("LogVoipToCdmaPchHandoverMsgCName", resourceCulture);
            }
        }
        
        internal static string LogWlanLlStatCName {
            get {
                return ResourceManager.GetString("LogWlanLlStatCName", resourceCulture);
            }
        }
        
        internal static string LogWlanRssiUpdateCName {
            get {
                return ResourceManager.GetString("LogWlanRssiUpdateCName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Lsm getters pass their own property name as the key, the same way the Log getters
        /// do. A text search for the key therefore finds both this getter and its resource entry.
        /// </summary>
        internal static string LsmPdsmPositionReportCallbackName {
            get {
                return ResourceManager.GetString("LsmPdsmPositionReportCallbackName", resourceCulture);
            }
        }
        
        internal static string LsmReportEventName {
            get {
                return ResourceManager.GetString("LsmReportEventName", resourceCulture);
            }
        }
        
        internal static string LsmReportPositionUncertaintyEllipseName {
            get {
                return ResourceManager.GetString("LsmReportPositionUncertaintyEllipseName", resourceCulture);
            }
        }
        
        /// <summary>
        /// LteAgcTxReport has both a Description key and a Name key. They resolve separately
        /// through the same culture chain, so a culture may supply one while the other falls back
        /// to the neutral text.
        /// </summary>
        internal static string LteAgcTxReportDescription {
            get {
                return ResourceManager.GetString("LteAgcTxReportDescription", resourceCulture);
            }
        }
        
        internal static string LteAgcTxReportName {
            get {
                return ResourceManager.GetString("LteAgcTxReportName", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps PDCCH in capitals, exactly as spelled in the property name. A resource
        /// entry that differs only in letter case would not be found unless the manager ignores
        /// case.
        /// </summary>
        internal static string LteL1PDCCHDecodingResultsDescription {
            get {
                return ResourceManager.GetString("LteL1PDCCHDecodingResultsDescription", resourceCulture);
            }
        }
    }
}
