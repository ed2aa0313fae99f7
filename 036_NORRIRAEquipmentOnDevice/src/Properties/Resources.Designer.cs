namespace NORRIRA.Equipment.OnDevice.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORRIRA.Equipment.OnDevice.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string APKVersionObsolete
        {
            get
            {
                return ResourceManager.GetString("APKVersionObsolete", resourceCulture);
            }
        }

        internal static string AbmFailureEventProgressReport
        {
            get
            {
                return ResourceManager.GetString("AbmFailureEventProgressReport", resourceCulture);
            }
        }

        internal static string AbmStartFailed
        {
            get
            {
                return ResourceManager.GetString("AbmStartFailed", resourceCulture);
            }
        }

        internal static string ActivateExecuterSessionCreate
        {
            get
            {
                return ResourceManager.GetString("ActivateExecuterSessionCreate", resourceCulture);
            }
        }

        internal static string ActivateExecuterSessionDispose
        {
            get
            {
                return ResourceManager.GetString("ActivateExecuterSessionDispose", resourceCulture);
            }
        }

        internal static string ActivateService
        {
            get
            {
                return ResourceManager.GetString("ActivateService", resourceCulture);
            }
        }

        internal static string AlreadyConnected
        {
            get
            {
                return ResourceManager.GetString("AlreadyConnected", resourceCulture);
            }
        }

        internal static string AlreadyConnecting
        {
            get
            {
                return ResourceManager.GetString("AlreadyConnecting", resourceCulture);
            }
        }

        internal static string AlreadyDisconnecting
        {
            get
            {
                return ResourceManager.GetString("AlreadyDisconnecting", resourceCulture);
            }
        }

        internal static string AudioUploadFailed
        {
            get
            {
                return ResourceManager.GetString("AudioUploadFailed", resourceCulture);
            }
        }

        internal static string BasicInitializationCompleted
        {
            get
            {
                return ResourceManager.GetString("BasicInitializationCompleted", resourceCulture);
            }
        }

        internal static string CallConnected
        {
            get
            {
                return ResourceManager.GetString("CallConnected", resourceCulture);
            }
        }

        internal static string CallDropped
        {
            get
            {
                return ResourceManager.GetString("CallDropped", resourceCulture);
            }
        }

        internal static string CallStateChanged
        {
            get
            {
                return ResourceManager.GetString("CallStateChanged", resourceCulture);
            }
        }

        internal static string ClientBasedSettingsNotPermitted
        {
            get
            {
                return ResourceManager.GetString("ClientBasedSettingsNotPermitted", resourceCulture);
            }
        }

        internal static string CreateSession
        {
            get
            {
                return ResourceManager.GetString("CreateSession", resourceCulture);
            }
        }

        internal static string CreatingDialExecuterSession
        {
            get
            {
                return ResourceManager.GetString("CreatingDialExecuterSession", resourceCulture);
            }
        }

        internal static string CsCallIncoming
        {
            get
            {
                return ResourceManager.GetString("CsCallIncoming", resourceCulture);
            }
        }

        internal static string CsCallInitiated
        {
            get
            {
                return ResourceManager.GetString("CsCallInitiated", resourceCulture);
            }
        }

        internal static string DataLinkUnableToClose
        {
            get
            {
                return ResourceManager.GetString("DataLinkUnableToClose", resourceCulture);
            }
        }

        internal static string DataLinkUnableToOpen
        {
            get
            {
                return ResourceManager.GetString("DataLinkUnableToOpen", resourceCulture);
            }
        }

        internal static string DeviceRequestedCsIncoming
        {
            get
            {
                return ResourceManager.GetString("DeviceRequestedCsIncoming", resourceCulture);
            }
        }

        internal static string DialSuccessFormat
        {
            get
            {
                return ResourceManager.GetString("DialSuccessFormat", resourceCulture);
            }
        }

        internal static string DigitalAudioPlayNotSupported
        {
            get
            {
                return ResourceManager.GetString("DigitalAudioPlayNotSupported", resourceCulture);
            }
        }

        internal static string DisposeSession
        {
            get
            {
                return ResourceManager.GetString("DisposeSession", resourceCulture);
            }
        }

        internal static string DisposingDialExecuterSession
        {
            get
            {
                return ResourceManager.GetString("DisposingDialExecuterSession", resourceCulture);
            }
        }

        internal static string EquipmentMonitorNotAvailable
        {
            get
            {
                return ResourceManager.GetString("EquipmentMonitorNotAvailable", resourceCulture);
            }
        }

        internal static string ExecuterLabel
        {
            get
            {
                return ResourceManager.GetString("ExecuterLabel", resourceCulture);
            }
        }

        internal static string ExecuterLabelODM
        {
            get
            {
                return ResourceManager.GetString("ExecuterLabelODM", resourceCulture);
            }
        }

        internal static string ExecutingServiceSpecificContextActivation
        {
            get
            {
                return ResourceManager.GetString("ExecutingServiceSpecificContextActivation", resourceCulture);
            }
        }

        internal static string FailedFormatString
        {
            get
            {
                return ResourceManager.GetString("FailedFormatString", resourceCulture);
            }
        }

        internal static string FailedToSendKeycode
        {
            get
            {
                return ResourceManager.GetString("FailedToSendKeycode", resourceCulture);
            }
        }

        internal static string FailureResponse
        {
            get
            {
                return ResourceManager.GetString("FailureResponse", resourceCulture);
            }
        }

        internal static string FtpDownloadExecuterLabel
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadExecuterLabel", resourceCulture);
            }
        }

        internal static string FtpDownloadFailed
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadFailed", resourceCulture);
            }
        }

        internal static string FtpDownloadStarting
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadStarting", resourceCulture);
            }
        }

        internal static string FtpDownloadSuccessful
        {
            get
            {
                return ResourceManager.GetString("FtpDownloadSuccessful", resourceCulture);
            }
        }

        internal static string FtpUploadFailed
        {
            get
            {
                return ResourceManager.GetString("FtpUploadFailed", resourceCulture);
            }
        }

        internal static string FtpUploadStarting
        {
            get
            {
                return ResourceManager.GetString("FtpUploadStarting", resourceCulture);
            }
        }

        internal static string FtpUploadSuccessful
        {
            get
            {
                return ResourceManager.GetString("FtpUploadSuccessful", resourceCulture);
            }
        }

        internal static string HandoverToCircuitSwitched
        {
            get
            {
                return ResourceManager.GetString("HandoverToCircuitSwitched", resourceCulture);
            }
        }

        internal static string HangUpExecuterSessionCreated
        {
            get
            {
                return ResourceManager.GetString("HangUpExecuterSessionCreated", resourceCulture);
            }
        }

        internal static string HangUpSkipped
        {
            get
            {
                return ResourceManager.GetString("HangUpSkipped", resourceCulture);
            }
        }

        internal static string HangupDoesNotSupportBusyToneOnThisDevice
        {
            get
            {
                return ResourceManager.GetString("HangupDoesNotSupportBusyToneOnThisDevice", resourceCulture);
            }
        }

        internal static string HangupEventCallstateChanged
        {
            get
            {
                return ResourceManager.GetString("HangupEventCallstateChanged", resourceCulture);
            }
        }

        internal static string HangupEventCallstateIdle
        {
            get
            {
                return ResourceManager.GetString("HangupEventCallstateIdle", resourceCulture);
            }
        }

        internal static string HangupExecuterMissing
        {
            get
            {
                return ResourceManager.GetString("HangupExecuterMissing", resourceCulture);
            }
        }

        internal static string HangupExecuterSessionDisposed
        {
            get
            {
                return ResourceManager.GetString("HangupExecuterSessionDisposed", resourceCulture);
            }
        }

        internal static string HangupTimeout
        {
            get
            {
                return ResourceManager.GetString("HangupTimeout", resourceCulture);
            }
        }

        internal static string HangupUnexpected
        {
            get
            {
                return ResourceManager.GetString("HangupUnexpected", resourceCulture);
            }
        }

        internal static string HangupUsingKeyCodeFailedDetail
        {
            get
            {
                return ResourceManager.GetString("HangupUsingKeyCodeFailedDetail", resourceCulture);
            }
        }

        internal static string HighSilencePercentage
        {
            get
            {
                return ResourceManager.GetString("HighSilencePercentage", resourceCulture);
            }
        }

        internal static string HttpError
        {
            get
            {
                return ResourceManager.GetString("HttpError", resourceCulture);
            }
        }

        internal static string HttpGetDownloadFailed
        {
            get
            {
                return ResourceManager.GetString("HttpGetDownloadFailed", resourceCulture);
            }
        }

        internal static string HttpGetDownloadStarting
        {
            get
            {
                return ResourceManager.GetString("HttpGetDownloadStarting", resourceCulture);
            }
        }

        internal static string HttpGetDownloadSuccessful
        {
            get
            {
                return ResourceManager.GetString("HttpGetDownloadSuccessful", resourceCulture);
            }
        }

        internal static string HttpGetDownloadTimedOut
        {
            get
            {
                return ResourceManager.GetString("HttpGetDownloadTimedOut", resourceCulture);
            }
        }

        internal static string HttpPostFailedToDelivery
        {
            get
            {
                return ResourceManager.GetString("HttpPostFailedToDelivery", resourceCulture);
            }
        }

        internal static string HttpPostUploadFailed
        {
            get
            {
                return ResourceManager.GetString("HttpPostUploadFailed", resourceCulture);
            }
        }

        internal static string HttpPostUploadStarting
        {
            get
            {
                return ResourceManager.GetString("HttpPostUploadStarting", resourceCulture);
            }
        }

        internal static string HttpPostUploadSuccessful
        {
            get
            {
                return ResourceManager.GetString("HttpPostUploadSuccessful", resourceCulture);
            }
        }

        internal static string IPSnifferNotRunning
        {
            get
            {
                return ResourceManager.GetString("IPSnifferNotRunning", resourceCulture);
            }
        }

        internal static string InitSession
        {
            get
            {
                return ResourceManager.GetString("InitSession", resourceCulture);
            }
        }

        internal static string InvalidAudioCodec
        {
            get
            {
                return ResourceManager.GetString("InvalidAudioCodec", resourceCulture);
            }
        }

        internal static string InvalidAudioCodecRate
        {
            get
            {
                return ResourceManager.GetString("InvalidAudioCodecRate", resourceCulture);
            }
        }

        internal static string InvalidAudioSource
        {
            get
            {
                return ResourceManager.GetString("InvalidAudioSource", resourceCulture);
            }
        }

        internal static string InvalidCallStateForHangup
        {
            get
            {
                return ResourceManager.GetString("InvalidCallStateForHangup", resourceCulture);
            }
        }

        internal static string InvalidCallStateHangup
        {
            get
            {
                return ResourceManager.GetString("InvalidCallStateHangup", resourceCulture);
            }
        }

        internal static string InvalidDuration
        {
            get
            {
                return ResourceManager.GetString("InvalidDuration", resourceCulture);
            }
        }

        internal static string InvalidResponse
        {
            get
            {
                return ResourceManager.GetString("InvalidResponse", resourceCulture);
            }
        }

        internal static string LabelAnswerExecuter
        {
            get
            {
                return ResourceManager.GetString("LabelAnswerExecuter", resourceCulture);
            }
        }

        internal static string LogDeviceSniffingStarted
        {
            get
            {
                return ResourceManager.GetString("LogDeviceSniffingStarted", resourceCulture);
            }
        }

        internal static string LogDeviceSniffingState
        {
            get
            {
                return ResourceManager.GetString("LogDeviceSniffingState", resourceCulture);
            }
        }

        internal static string LogDeviceSniffingStopped
        {
            get
            {
                return ResourceManager.GetString("LogDeviceSniffingStopped", resourceCulture);
            }
        }

        internal static string MOS
        {
            get
            {
                return ResourceManager.GetString("MOS", resourceCulture);
            }
        }

        internal static string NoConfigFileFound
        {
            get
            {
                return ResourceManager.GetString("NoConfigFileFound", resourceCulture);
            }
        }

        internal static string NoOngoingCall
        {
            get
            {
                return ResourceManager.GetString("NoOngoingCall", resourceCulture);
            }
        }

        internal static string NoPlayFilesFound
        {
            get
            {
                return ResourceManager.GetString("NoPlayFilesFound", resourceCulture);
            }
        }

        internal static string NotActivated
        {
            get
            {
                return ResourceManager.GetString("NotActivated", resourceCulture);
            }
        }

        internal static string OWQErrorState
        {
            get
            {
                return ResourceManager.GetString("OWQErrorState", resourceCulture);
            }
        }

        internal static string OdmPolqaAlgorithmExtensionKey
        {
            get
            {
                return ResourceManager.GetString("OdmPolqaAlgorithmExtensionKey", resourceCulture);
            }
        }

        internal static string OdmPolqaAlgorithmKey
        {
            get
            {
                return ResourceManager.GetString("OdmPolqaAlgorithmKey", resourceCulture);
            }
        }

        internal static string OdmPolqaAlgorithmNonitrusiveNotSupported
        {
            get
            {
                return ResourceManager.GetString("OdmPolqaAlgorithmNonitrusiveNotSupported", resourceCulture);
            }
        }

        internal static string OdmPolqaAlgorithmPesqNotSupported
        {
            get
            {
                return ResourceManager.GetString("OdmPolqaAlgorithmPesqNotSupported", resourceCulture);
            }
        }

        internal static string OdmPolqaMeasurementTypeKey
        {
            get
            {
                return ResourceManager.GetString("OdmPolqaMeasurementTypeKey", resourceCulture);
            }
        }

        internal static string OdmPolqaWrongCallTypeKey
        {
            get
            {
                return ResourceManager.GetString("OdmPolqaWrongCallTypeKey", resourceCulture);
            }
        }

        internal static string OdmPolqaWrongContextKey
        {
            get
            {
                return ResourceManager.GetString("OdmPolqaWrongContextKey", resourceCulture);
            }
        }

        internal static string OnDeviceControlContextDeactivationSessionStarted
        {
            get
            {
                return ResourceManager.GetString("OnDeviceControlContextDeactivationSessionStarted", resourceCulture);
            }
        }

        internal static string OnDeviceControlContextDeactivationSessionStopped
        {
            get
            {
                return ResourceManager.GetString("OnDeviceControlContextDeactivationSessionStopped", resourceCulture);
            }
        }

        internal static string OnDeviceSmsSessionCreatedAndContextIdSet
        {
            get
            {
                return ResourceManager.GetString("OnDeviceSmsSessionCreatedAndContextIdSet", resourceCulture);
            }
        }

        internal static string OneDecimalHook
        {
            get
            {
                return ResourceManager.GetString("OneDecimalHook", resourceCulture);
            }
        }

        internal static string OnlyDlUlSupported
        {
            get
            {
                return ResourceManager.GetString("OnlyDlUlSupported", resourceCulture);
            }
        }

        internal static string OnlyM2MSupported
        {
            get
            {
                return ResourceManager.GetString("OnlyM2MSupported", resourceCulture);
            }
        }

        internal static string ParallelFTPServiceError
        {
            get
            {
                return ResourceManager.GetString("ParallelFTPServiceError", resourceCulture);
            }
        }

        internal static string ParallelHTTPServiceError
        {
            get
            {
                return ResourceManager.GetString("ParallelHTTPServiceError", resourceCulture);
            }
        }

        internal static string ParallelHTTPStreamServiceError
        {
            get
            {
                return ResourceManager.GetString("ParallelHTTPStreamServiceError", resourceCulture);
            }
        }

        internal static string PingFailed
        {
            get
            {
                return ResourceManager.GetString("PingFailed", resourceCulture);
            }
        }

        internal static string PingStarting
        {
            get
            {
                return ResourceManager.GetString("PingStarting", resourceCulture);
            }
        }

        internal static string PingSuccessful
        {
            get
            {
                return ResourceManager.GetString("PingSuccessful", resourceCulture);
            }
        }

        internal static string PingTimedOut
        {
            get
            {
                return ResourceManager.GetString("PingTimedOut", resourceCulture);
            }
        }

        internal static string PolqaConfigurationError
        {
            get
            {
                return ResourceManager.GetString("PolqaConfigurationError", resourceCulture);
            }
        }

        internal static string PolqaNotSupported
        {
            get
            {
                return ResourceManager.GetString("PolqaNotSupported", resourceCulture);
            }
        }

        internal static string PolqaStartNotSupported
        {
            get
            {
                return ResourceManager.GetString("PolqaStartNotSupported", resourceCulture);
            }
        }

        internal static string PttAddRecipientFailed
        {
            get
            {
                return ResourceManager.GetString("PttAddRecipientFailed", resourceCulture);
            }
        }

        internal static string PttAddRecipientRequestFailed
        {
            get
            {
                return ResourceManager.GetString("PttAddRecipientRequestFailed", resourceCulture);
            }
        }

        internal static string PttAddRecipientStarting
        {
            get
            {
                return ResourceManager.GetString("PttAddRecipientStarting", resourceCulture);
            }
        }

        internal static string PttDisableServiceFailureResponseReceived
        {
            get
            {
                return ResourceManager.GetString("PttDisableServiceFailureResponseReceived", resourceCulture);
            }
        }

        internal static string PttDisableStarting
        {
            get
            {
                return ResourceManager.GetString("PttDisableStarting", resourceCulture);
            }
        }

        internal static string PttEnableServiceFailureResponseReceived
        {
            get
            {
                return ResourceManager.GetString("PttEnableServiceFailureResponseReceived", resourceCulture);
            }
        }

        internal static string PttEnableStarting
        {
            get
            {
                return ResourceManager.GetString("PttEnableStarting", resourceCulture);
            }
        }

        internal static string PttEndCallRequestFailed
        {
            get
            {
                return ResourceManager.GetString("PttEndCallRequestFailed", resourceCulture);
            }
        }

        internal static string PttEndCallStarting
        {
            get
            {
                return ResourceManager.GetString("PttEndCallStarting", resourceCulture);
            }
        }

        internal static string PttPressPttButtonExecuterBasicInit
        {
            get
            {
                return ResourceManager.GetString("PttPressPttButtonExecuterBasicInit", resourceCulture);
            }
        }

        internal static string PttReleaseFloorFailed
        {
            get
            {
                return ResourceManager.GetString("PttReleaseFloorFailed", resourceCulture);
            }
        }

        internal static string PttReleaseFloorRequestFailed
        {
            get
            {
                return ResourceManager.GetString("PttReleaseFloorRequestFailed", resourceCulture);
            }
        }

        internal static string PttReleaseFloorStarting
        {
            get
            {
                return ResourceManager.GetString("PttReleaseFloorStarting", resourceCulture);
            }
        }

        internal static string PttRequestFloorFailed
        {
            get
            {
                return ResourceManager.GetString("PttRequestFloorFailed", resourceCulture);
            }
        }

        internal static string PttRequestFloorRequestFailed
        {
            get
            {
                return ResourceManager.GetString("PttRequestFloorRequestFailed", resourceCulture);
            }
        }

        internal static string PttRequestFloorStarting
        {
            get
            {
                return ResourceManager.GetString("PttRequestFloorStarting", resourceCulture);
            }
        }

        internal static string PttStartCallFailed
        {
            get
            {
                return ResourceManager.GetString("PttStartCallFailed", resourceCulture);
            }
        }

        internal static string PttStartCallRequestFailed
        {
            get
            {
                return ResourceManager.GetString("PttStartCallRequestFailed", resourceCulture);
            }
        }

        internal static string PttStartCallStarting
        {
            get
            {
                return ResourceManager.GetString("PttStartCallStarting", resourceCulture);
            }
        }

        internal static string SendCommandFailed
        {
            get
            {
                return ResourceManager.GetString("SendCommandFailed", resourceCulture);
            }
        }

        internal static string SendCommandFailedGettingResponse
        {
            get
            {
                return ResourceManager.GetString("SendCommandFailedGettingResponse", resourceCulture);
            }
        }

        internal static string SendSmsDeliveryReportReceived
        {
            get
            {
                return ResourceManager.GetString("SendSmsDeliveryReportReceived", resourceCulture);
            }
        }

        internal static string SendSmsDeliveryReportTimeout
        {
            get
            {
                return ResourceManager.GetString("SendSmsDeliveryReportTimeout", resourceCulture);
            }
        }

        internal static string SendSmsFailed
        {
            get
            {
                return ResourceManager.GetString("SendSmsFailed", resourceCulture);
            }
        }

        internal static string SendSmsSendTimeOut
        {
            get
            {
                return ResourceManager.GetString("SendSmsSendTimeOut", resourceCulture);
            }
        }

        internal static string SendSmsSent
        {
            get
            {
                return ResourceManager.GetString("SendSmsSent", resourceCulture);
            }
        }

        internal static string SendSmsStarting
        {
            get
            {
                return ResourceManager.GetString("SendSmsStarting", resourceCulture);
            }
        }

        internal static string SendSmsWaitingForDeliveryReport
        {
            get
            {
                return ResourceManager.GetString("SendSmsWaitingForDeliveryReport", resourceCulture);
            }
        }

        internal static string SentenceExistOnDevice
        {
            get
            {
                return ResourceManager.GetString("SentenceExistOnDevice", resourceCulture);
            }
        }

        internal static string SentenceUploadSuccess
        {
            get
            {
                return ResourceManager.GetString("SentenceUploadSuccess", resourceCulture);
            }
        }

        internal static string ServiceStateMissing
        {
            get
            {
                return ResourceManager.GetString("ServiceStateMissing", resourceCulture);
            }
        }

        internal static string SessionCreate
        {
            get
            {
                return ResourceManager.GetString("SessionCreate", resourceCulture);
            }
        }

        internal static string SessionDispose
        {
            get
            {
                return ResourceManager.GetString("SessionDispose", resourceCulture);
            }
        }

        internal static string SessionFailToResetPolqa
        {
            get
            {
                return ResourceManager.GetString("SessionFailToResetPolqa", resourceCulture);
            }
        }

        internal static string Silence
        {
            get
            {
                return ResourceManager.GetString("Silence", resourceCulture);
            }
        }

        internal static string Streaming
        {
            get
            {
                return ResourceManager.GetString("Streaming", resourceCulture);
            }
        }

        internal static string StreamingStarting
        {
            get
            {
                return ResourceManager.GetString("StreamingStarting", resourceCulture);
            }
        }

        internal static string StreamingStopping
        {
            get
            {
                return ResourceManager.GetString("StreamingStopping", resourceCulture);
            }
        }

        internal static string StringFormatDuration
        {
            get
            {
                return ResourceManager.GetString("StringFormatDuration", resourceCulture);
            }
        }

        internal static string TargetContextInvalid
        {
            get
            {
                return ResourceManager.GetString("TargetContextInvalid", resourceCulture);
            }
        }

        internal static string TwoDecimalHook
        {
            get
            {
                return ResourceManager.GetString("TwoDecimalHook", resourceCulture);
            }
        }

        internal static string UEAbortSessionThroughCallback
        {
            get
            {
                return ResourceManager.GetString("UEAbortSessionThroughCallback", resourceCulture);
            }
        }

        internal static string UECloseConversationFile
        {
            get
            {
                return ResourceManager.GetString("UECloseConversationFile", resourceCulture);
            }
        }

        internal static string UECloseSentenceFile
        {
            get
            {
                return ResourceManager.GetString("UECloseSentenceFile", resourceCulture);
            }
        }

        internal static string UECreateRecFolder
        {
            get
            {
                return ResourceManager.GetString("UECreateRecFolder", resourceCulture);
            }
        }

        internal static string UEDetailedMOSScore
        {
            get
            {
                return ResourceManager.GetString("UEDetailedMOSScore", resourceCulture);
            }
        }

        internal static string UEMoveExtendFileName
        {
            get
            {
                return ResourceManager.GetString("UEMoveExtendFileName", resourceCulture);
            }
        }

        internal static string UENonexisting
        {
            get
            {
                return ResourceManager.GetString("UENonexisting", resourceCulture);
            }
        }

        internal static string UEOpenConversationFile
        {
            get
            {
                return ResourceManager.GetString("UEOpenConversationFile", resourceCulture);
            }
        }

        internal static string UEOpenSentenceFile
        {
            get
            {
                return ResourceManager.GetString("UEOpenSentenceFile", resourceCulture);
            }
        }

        internal static string UEPlayCreation
        {
            get
            {
                return ResourceManager.GetString("UEPlayCreation", resourceCulture);
            }
        }

        internal static string UEPlayInNextCircle
        {
            get
            {
                return ResourceManager.GetString("UEPlayInNextCircle", resourceCulture);
            }
        }

        internal static string UERecDriftAdjust
        {
            get
            {
                return ResourceManager.GetString("UERecDriftAdjust", resourceCulture);
            }
        }

        internal static string UERecInNextCircle
        {
            get
            {
                return ResourceManager.GetString("UERecInNextCircle", resourceCulture);
            }
        }

        internal static string UERecStart
        {
            get
            {
                return ResourceManager.GetString("UERecStart", resourceCulture);
            }
        }

        internal static string UERecStop
        {
            get
            {
                return ResourceManager.GetString("UERecStop", resourceCulture);
            }
        }

        internal static string UERecTimers
        {
            get
            {
                return ResourceManager.GetString("UERecTimers", resourceCulture);
            }
        }

        internal static string UERemoveFile
        {
            get
            {
                return ResourceManager.GetString("UERemoveFile", resourceCulture);
            }
        }

        internal static string UESessionCreation
        {
            get
            {
                return ResourceManager.GetString("UESessionCreation", resourceCulture);
            }
        }

        internal static string UETimeSince
        {
            get
            {
                return ResourceManager.GetString("UETimeSince", resourceCulture);
            }
        }

        internal static string UEUnderscoreDelimiter
        {
            get
            {
                return ResourceManager.GetString("UEUnderscoreDelimiter", resourceCulture);
            }
        }

        internal static string UEUnknownWorkOrderType
        {
            get
            {
                return ResourceManager.GetString("UEUnknownWorkOrderType", resourceCulture);
            }
        }

        internal static string UnexpectedCallEnd
        {
            get
            {
                return ResourceManager.GetString("UnexpectedCallEnd", resourceCulture);
            }
        }

        internal static string UploadAudioNoSupportForRecommendedSampleRate
        {
            get
            {
                return ResourceManager.GetString("UploadAudioNoSupportForRecommendedSampleRate", resourceCulture);
            }
        }

        internal static string UploadAudioStart
        {
            get
            {
                return ResourceManager.GetString("UploadAudioStart", resourceCulture);
            }
        }

        internal static string UserDefinedSettingsNotPermitted
        {
            get
            {
                return ResourceManager.GetString("UserDefinedSettingsNotPermitted", resourceCulture);
            }
        }

        internal static string VideoDialExecuterCreated
        {
            get
            {
                return ResourceManager.GetString("VideoDialExecuterCreated", resourceCulture);
            }
        }

        internal static string VoiceQualityNotSupported
        {
            get
            {
                return ResourceManager.GetString("VoiceQualityNotSupported", resourceCulture);
            }
        }

        internal static string VoipCallAlreadyActive
        {
            get
            {
                return ResourceManager.GetString("VoipCallAlreadyActive", resourceCulture);
            }
        }

        internal static string VoipCallNotActive
        {
            get
            {
                return ResourceManager.GetString("VoipCallNotActive", resourceCulture);
            }
        }
    }
}
