namespace NORRIRA.Equipment.Qualcomm.Properties
{
    // The texts that the files read and the designers lack (written from their names and calls; in Resources.resx).
    internal partial class Resources
    {
        internal static string ATCommandError
        {
            get { return ResourceManager.GetString("ATCommandError", resourceCulture); }
        }

        internal static string ATCommandReceivedData
        {
            get { return ResourceManager.GetString("ATCommandReceivedData", resourceCulture); }
        }

        internal static string ATCommandSendingData
        {
            get { return ResourceManager.GetString("ATCommandSendingData", resourceCulture); }
        }

        internal static string AlreadyConnectedWithSettings
        {
            get { return ResourceManager.GetString("AlreadyConnectedWithSettings", resourceCulture); }
        }

        internal static string AnswerCallResult
        {
            get { return ResourceManager.GetString("AnswerCallResult", resourceCulture); }
        }

        internal static string AtSupervisor
        {
            get { return ResourceManager.GetString("AtSupervisor", resourceCulture); }
        }

        internal static string Busy
        {
            get { return ResourceManager.GetString("Busy", resourceCulture); }
        }

        internal static string Connect
        {
            get { return ResourceManager.GetString("Connect", resourceCulture); }
        }

        internal static string CurrentDeviceCallStateIsIncoming
        {
            get { return ResourceManager.GetString("CurrentDeviceCallStateIsIncoming", resourceCulture); }
        }

        internal static string CurrentDeviceCallStateIsNotIncoming
        {
            get { return ResourceManager.GetString("CurrentDeviceCallStateIsNotIncoming", resourceCulture); }
        }

        internal static string DeactivatePdpContextForNdis
        {
            get { return ResourceManager.GetString("DeactivatePdpContextForNdis", resourceCulture); }
        }

        internal static string DefiningPdpContext
        {
            get { return ResourceManager.GetString("DefiningPdpContext", resourceCulture); }
        }

        internal static string DeviceAlreadyConnected
        {
            get { return ResourceManager.GetString("DeviceAlreadyConnected", resourceCulture); }
        }

        internal static string FailedToCreateSerialPort
        {
            get { return ResourceManager.GetString("FailedToCreateSerialPort", resourceCulture); }
        }

        internal static string FailedToOpenSerialPort
        {
            get { return ResourceManager.GetString("FailedToOpenSerialPort", resourceCulture); }
        }

        internal static string FailedToSendRequest
        {
            get { return ResourceManager.GetString("FailedToSendRequest", resourceCulture); }
        }

        internal static string FailedToWaitForResponse
        {
            get { return ResourceManager.GetString("FailedToWaitForResponse", resourceCulture); }
        }

        internal static string FailedToWaitForResponseWithException
        {
            get { return ResourceManager.GetString("FailedToWaitForResponseWithException", resourceCulture); }
        }

        internal static string HandsetEmulationExecuterLabel
        {
            get { return ResourceManager.GetString("HandsetEmulationExecuterLabel", resourceCulture); }
        }

        internal static string NUL_WifiHotspotSetupLabel
        {
            get { return ResourceManager.GetString("NUL_WifiHotspotSetupLabel", resourceCulture); }
        }

        internal static string NoATCommands
        {
            get { return ResourceManager.GetString("NoATCommands", resourceCulture); }
        }

        internal static string SubGroupBandLock
        {
            get { return ResourceManager.GetString("SubGroupBandLock", resourceCulture); }
        }

        internal static string TalvoZoEquipmentInterfaceOperaional
        {
            get { return ResourceManager.GetString("TalvoZoEquipmentInterfaceOperaional", resourceCulture); }
        }

        internal static string UnableToAnswerCallBecauseTheCurrentCallStateIsNotIncoming
        {
            get { return ResourceManager.GetString("UnableToAnswerCallBecauseTheCurrentCallStateIsNotIncoming", resourceCulture); }
        }

        internal static string WaitingForTalvoZoEquipmentInterfaceIsCompletlyOperaional
        {
            get { return ResourceManager.GetString("WaitingForTalvoZoEquipmentInterfaceIsCompletlyOperaional", resourceCulture); }
        }

        internal static string ArgumentOutOfRange
        {
            get { return ResourceManager.GetString("ArgumentOutOfRange", resourceCulture); }
        }

        internal static string ExceptionChannelModuleEquipmentMonitor
        {
            get { return ResourceManager.GetString("ExceptionChannelModuleEquipmentMonitor", resourceCulture); }
        }

        internal static string ExceptionChannelModuleSynchronizer
        {
            get { return ResourceManager.GetString("ExceptionChannelModuleSynchronizer", resourceCulture); }
        }

        internal static string LteMl1TddAckNakReport
        {
            get { return ResourceManager.GetString("LteMl1TddAckNakReport", resourceCulture); }
        }

        internal static string LteMl1TddConfiguration
        {
            get { return ResourceManager.GetString("LteMl1TddConfiguration", resourceCulture); }
        }

        internal static string NullReferenceError
        {
            get { return ResourceManager.GetString("NullReferenceError", resourceCulture); }
        }

        internal static string QualcommEmbmsActTmgiListIndication
        {
            get { return ResourceManager.GetString("QualcommEmbmsActTmgiListIndication", resourceCulture); }
        }

        internal static string QualcommEmbmsAvailableSaiListIndication
        {
            get { return ResourceManager.GetString("QualcommEmbmsAvailableSaiListIndication", resourceCulture); }
        }

        internal static string QualcommEmbmsAvailableTmgiListIndication
        {
            get { return ResourceManager.GetString("QualcommEmbmsAvailableTmgiListIndication", resourceCulture); }
        }

        internal static string QualcommEmbmsInterestIndication
        {
            get { return ResourceManager.GetString("QualcommEmbmsInterestIndication", resourceCulture); }
        }

        internal static string QualcommEmbmsMcchChangeNotification
        {
            get { return ResourceManager.GetString("QualcommEmbmsMcchChangeNotification", resourceCulture); }
        }

        internal static string QualcommEmbmsQosWarningIndicationEvent
        {
            get { return ResourceManager.GetString("QualcommEmbmsQosWarningIndicationEvent", resourceCulture); }
        }

        internal static string QualcommEmbmsSignalStrengthReporting
        {
            get { return ResourceManager.GetString("QualcommEmbmsSignalStrengthReporting", resourceCulture); }
        }

        internal static string QualcommLteMl1EmbmsConfig
        {
            get { return ResourceManager.GetString("QualcommLteMl1EmbmsConfig", resourceCulture); }
        }

        internal static string QualcommLteMlaPmchResultsStatistics
        {
            get { return ResourceManager.GetString("QualcommLteMlaPmchResultsStatistics", resourceCulture); }
        }

        internal static string QualcommLteRrcCampedCellStatusEvent
        {
            get { return ResourceManager.GetString("QualcommLteRrcCampedCellStatusEvent", resourceCulture); }
        }

        internal static string QualcommLteRrcMcchChangeNotificationExternalEarfcn
        {
            get { return ResourceManager.GetString("QualcommLteRrcMcchChangeNotificationExternalEarfcn", resourceCulture); }
        }

        internal static string QualcommLteSCellActivationDeactivation
        {
            get { return ResourceManager.GetString("QualcommLteSCellActivationDeactivation", resourceCulture); }
        }

        internal static string QualcommLteSCellConfiguration
        {
            get { return ResourceManager.GetString("QualcommLteSCellConfiguration", resourceCulture); }
        }

        internal static string QualcommLteSCellDeactivationTimerExpiry
        {
            get { return ResourceManager.GetString("QualcommLteSCellDeactivationTimerExpiry", resourceCulture); }
        }
    }
}
