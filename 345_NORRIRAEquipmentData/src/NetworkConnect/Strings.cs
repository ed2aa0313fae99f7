namespace NORRIRA.Equipment.Data.NetworkConnect
{
    /// <summary>
    /// The trace and error texts of the mobile broadband wrapper (the resource class stood nowhere; written from its callers, each text
    /// made from its name, with no placeholders, so a format with arguments never fails).
    /// </summary>
    internal static class Strings
    {
        internal static string BadSimError => "Bad sim error.";

        internal static string CallFailedError => "Call failed error.";

        internal static string ConnectCompletedSuccessfully => "Connect completed successfully.";

        internal static string ConnectStartedSuccessfully => "Connect started successfully.";

        internal static string ConnectTimeout => "Connect timeout.";

        internal static string ContextNotActivatedError => "Context not activated error.";

        internal static string DataClassNotAvailableError => "Data class not available error.";

        internal static string DecodedGeneralMobileBroadbandErrorCode => "Decoded general mobile broadband error code.";

        internal static string DecodedSpecificMobileBroadbandErrorCode => "Decoded specific mobile broadband error code.";

        internal static string DefaultProfileExistError => "Default profile exist error.";

        internal static string DeregisteredFromMobileOperator => "Deregistered from mobile operator.";

        internal static string DeviceInitialized => "Device initialized.";

        internal static string DeviceIsBlocked => "Device is blocked.";

        internal static string DeviceIsLocked => "Device is locked.";

        internal static string DeviceStateForProviderFormat => "Device state for provider format.";

        internal static string DeviceStateFormat => "Device state format.";

        internal static string DisconnectCompletedSuccessfully => "Disconnect completed successfully.";

        internal static string DisconnectStartedSuccessfully => "Disconnect started successfully.";

        internal static string DisconnectTimeout => "Disconnect timeout.";

        internal static string FailedToConnect => "Failed to connect.";

        internal static string FailedToConnectExplanationFormat => "Failed to connect explanation format.";

        internal static string FailedUsingMbnApi => "Failed using mbn api.";

        internal static string FailureInModule => "Failure in module.";

        internal static string GetDeviceStateFailed => "Get device state failed.";

        internal static string GettingMbnDeviceStateFailed => "Getting mbn device state failed.";

        internal static string GettingMbnStateFailed => "Getting mbn state failed.";

        internal static string GettingMbnSubscriberIdentityFailed => "Getting mbn subscriber identity failed.";

        internal static string InvalidAccessStringError => "Invalid access string error.";

        internal static string InvalidCacheError => "Invalid cache error.";

        internal static string InvalidProfileError => "Invalid profile error.";

        internal static string MaxActivatedCallsError => "Max activated calls error.";

        internal static string MbnApiFailed => "Mbn api failed.";

        internal static string MbnConnectionNotFound => "Mbn connection not found.";

        internal static string MbnGetConnectionCOMException => "Mbn get connection com exception.";

        internal static string MbnGetConnectionStateCOMException => "Mbn get connection state com exception.";

        internal static string MbnGetInterfaceCOMException => "Mbn get interface com exception.";

        internal static string MbnGetInterfaceCOMExceptionMessageFormat => "Mbn get interface com exception message format.";

        internal static string MbnGetSubscriberIdentityCOMException => "Mbn get subscriber identity com exception.";

        internal static string MbnInterfaceNotFound => "Mbn interface not found.";

        internal static string MobileBroadbandProfileNameFormat => "Mobile broadband profile name format.";

        internal static string ModuleHasAcceptedSimButThatSimIsNotAccepted => "Module has accepted sim but that sim is not accepted.";

        internal static string ModuleNotActivated => "Module not activated.";

        internal static string NotRegisteredError => "Not registered error.";

        internal static string NotRegisteredToAnyMobileOperator => "Not registered to any mobile operator.";

        internal static string PacketSvcDetachedError => "Packet svc detached error.";

        internal static string PinDisabledError => "Pin disabled error.";

        internal static string PinNotSupportedError => "Pin not supported error.";

        internal static string PinRequiredError => "Pin required error.";

        internal static string ProviderNames => "Provider names.";

        internal static string ProviderNotVisibleError => "Provider not visible error.";

        internal static string ProvidersNotFoundError => "Providers not found error.";

        internal static string RadioPowerOff => "Radio power off.";

        internal static string RadioPwrrOffError => "Radio pwrr off error.";

        internal static string RegisteredToHomeMobileOperator => "Registered to home mobile operator.";

        internal static string RegisteredToPartnerMobileOperator => "Registered to partner mobile operator.";

        internal static string RegisteredToRoamingMobileOperator => "Registered to roaming mobile operator.";

        internal static string RegistrationIsDeniedByMobileOperator => "Registration is denied by mobile operator.";

        internal static string SearchingMobileOperator => "Searching mobile operator.";

        internal static string ServiceNotActivatedError => "Service not activated error.";

        internal static string SessionIdentifierPrefixFormat => "Session identifier prefix format.";

        internal static string SimCardNotInserted => "Sim card not inserted.";

        internal static string SimNotInsertedError => "Sim not inserted error.";

        internal static string SmsEncodingNotSupportedError => "Sms encoding not supported error.";

        internal static string SmsFilterNotSupportedError => "Sms filter not supported error.";

        internal static string SmsFormatNotSupportedError => "Sms format not supported error.";

        internal static string SmsInvalidMemoryIndexError => "Sms invalid memory index error.";

        internal static string SmsLanguageNotSupportedError => "Sms language not supported error.";

        internal static string SmsMemoryFailureError => "Sms memory failure error.";

        internal static string SmsMemoryFullError => "Sms memory full error.";

        internal static string SmsNetworkTimeoutError => "Sms network timeout error.";

        internal static string SmsOperationNotAllowedError => "Sms operation not allowed error.";

        internal static string SmsUnknownSmscAddressError => "Sms unknown smsc address error.";

        internal static string StartingConnect => "Starting connect.";

        internal static string UncaughtExceptionThrown => "Uncaught exception thrown.";

        internal static string UnknonwError => "Unknonw error.";

        internal static string UnknownConnectCompletedSuccessfully => "Unknown connect completed successfully.";

        internal static string VoiceCallInProgressError => "Voice call in progress error.";
    }
}
