// The part's Properties/Resources class stood nowhere: written with the members its files read; the texts
// (in Resources.resx) are written from the names, with a placeholder for each argument the callers give.
namespace NORRIRA.ServiceControl.Activities.Properties {
    using System;

    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("NORRIRA.ServiceControl.Activities.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string AllDialSettingsMustBeTheSame {
            get {
                return ResourceManager.GetString("AllDialSettingsMustBeTheSame", resourceCulture);
            }
        }

        internal static string AllVoiceQualitySettingsMustBeTheSame {
            get {
                return ResourceManager.GetString("AllVoiceQualitySettingsMustBeTheSame", resourceCulture);
            }
        }

        internal static string ContinueMustBeUsed {
            get {
                return ResourceManager.GetString("ContinueMustBeUsed", resourceCulture);
            }
        }

        internal static string EmptyCompositeActivity {
            get {
                return ResourceManager.GetString("EmptyCompositeActivity", resourceCulture);
            }
        }

        internal static string ErrorMessageIllegalConfigurationActivityInMeasurement {
            get {
                return ResourceManager.GetString("ErrorMessageIllegalConfigurationActivityInMeasurement", resourceCulture);
            }
        }

        internal static string ErrorMessageIllegalMeasurementActivityInConfiguration {
            get {
                return ResourceManager.GetString("ErrorMessageIllegalMeasurementActivityInConfiguration", resourceCulture);
            }
        }

        internal static string ErrorNoTriggerSpecified {
            get {
                return ResourceManager.GetString("ErrorNoTriggerSpecified", resourceCulture);
            }
        }

        internal static string ErrorScriptFileDoesNotExist {
            get {
                return ResourceManager.GetString("ErrorScriptFileDoesNotExist", resourceCulture);
            }
        }

        internal static string ErrorScriptFileRequired {
            get {
                return ResourceManager.GetString("ErrorScriptFileRequired", resourceCulture);
            }
        }

        internal static string ErrorServiceProviderNotReady {
            get {
                return ResourceManager.GetString("ErrorServiceProviderNotReady", resourceCulture);
            }
        }

        internal static string ErrorStartRecordingDirectoryTooLong {
            get {
                return ResourceManager.GetString("ErrorStartRecordingDirectoryTooLong", resourceCulture);
            }
        }

        internal static string ErrorStartRecordingMediaPathTooLong {
            get {
                return ResourceManager.GetString("ErrorStartRecordingMediaPathTooLong", resourceCulture);
            }
        }

        internal static string ExceptionIncompatibleSessionIdentifier {
            get {
                return ResourceManager.GetString("ExceptionIncompatibleSessionIdentifier", resourceCulture);
            }
        }

        internal static string ExceptionIncompatibleTechnologyDescriptor {
            get {
                return ResourceManager.GetString("ExceptionIncompatibleTechnologyDescriptor", resourceCulture);
            }
        }

        internal static string ExceptionStopRecordingFailed {
            get {
                return ResourceManager.GetString("ExceptionStopRecordingFailed", resourceCulture);
            }
        }

        internal static string FailureActionMustBeRetry {
            get {
                return ResourceManager.GetString("FailureActionMustBeRetry", resourceCulture);
            }
        }

        internal static string FmScheduleExceptionalTerminationErrorMessage {
            get {
                return ResourceManager.GetString("FmScheduleExceptionalTerminationErrorMessage", resourceCulture);
            }
        }

        internal static string FmScheduleRetryingActivity {
            get {
                return ResourceManager.GetString("FmScheduleRetryingActivity", resourceCulture);
            }
        }

        internal static string FormatErrorMissingLinkedActivityName {
            get {
                return ResourceManager.GetString("FormatErrorMissingLinkedActivityName", resourceCulture);
            }
        }

        internal static string FormatErrorPropertyValueOutRange {
            get {
                return ResourceManager.GetString("FormatErrorPropertyValueOutRange", resourceCulture);
            }
        }

        internal static string HangUpMustFollowAVoiceQualityActivity {
            get {
                return ResourceManager.GetString("HangUpMustFollowAVoiceQualityActivity", resourceCulture);
            }
        }

        internal static string IllegalActivityInCondition {
            get {
                return ResourceManager.GetString("IllegalActivityInCondition", resourceCulture);
            }
        }

        internal static string InternalValidationError {
            get {
                return ResourceManager.GetString("InternalValidationError", resourceCulture);
            }
        }

        internal static string InvalidDialSettings {
            get {
                return ResourceManager.GetString("InvalidDialSettings", resourceCulture);
            }
        }

        internal static string InvalidLoopCount {
            get {
                return ResourceManager.GetString("InvalidLoopCount", resourceCulture);
            }
        }

        internal static string InvalidVoiceQualitySettings {
            get {
                return ResourceManager.GetString("InvalidVoiceQualitySettings", resourceCulture);
            }
        }

        internal static string LoopCanNotOccurWhenInThisState {
            get {
                return ResourceManager.GetString("LoopCanNotOccurWhenInThisState", resourceCulture);
            }
        }

        internal static string MTAndMOIntervalMustHaveDifferentValues {
            get {
                return ResourceManager.GetString("MTAndMOIntervalMustHaveDifferentValues", resourceCulture);
            }
        }

        internal static string MtIntervalTooShort {
            get {
                return ResourceManager.GetString("MtIntervalTooShort", resourceCulture);
            }
        }

        internal static string NoCorrelationToDial {
            get {
                return ResourceManager.GetString("NoCorrelationToDial", resourceCulture);
            }
        }

        internal static string OnlyFixedModeIsSupportedInTheWait {
            get {
                return ResourceManager.GetString("OnlyFixedModeIsSupportedInTheWait", resourceCulture);
            }
        }

        internal static string ServiceActivities {
            get {
                return ResourceManager.GetString("ServiceActivities", resourceCulture);
            }
        }

        internal static string ServiceProviderAdditionTrackEntry {
            get {
                return ResourceManager.GetString("ServiceProviderAdditionTrackEntry", resourceCulture);
            }
        }

        internal static string StringActivityParamValueGreatherThan {
            get {
                return ResourceManager.GetString("StringActivityParamValueGreatherThan", resourceCulture);
            }
        }

        internal static string StringActivityParamValueNotNegative {
            get {
                return ResourceManager.GetString("StringActivityParamValueNotNegative", resourceCulture);
            }
        }

        internal static string StringAdditionNotSupportedError {
            get {
                return ResourceManager.GetString("StringAdditionNotSupportedError", resourceCulture);
            }
        }

        internal static string StringAirplaneModeDescription {
            get {
                return ResourceManager.GetString("StringAirplaneModeDescription", resourceCulture);
            }
        }

        internal static string StringBandLockDescription {
            get {
                return ResourceManager.GetString("StringBandLockDescription", resourceCulture);
            }
        }

        internal static string StringBandLockMultipleBandsSelected {
            get {
                return ResourceManager.GetString("StringBandLockMultipleBandsSelected", resourceCulture);
            }
        }

        internal static string StringBandLockNoBandSelected {
            get {
                return ResourceManager.GetString("StringBandLockNoBandSelected", resourceCulture);
            }
        }

        internal static string StringBandLockSingleBandSelected {
            get {
                return ResourceManager.GetString("StringBandLockSingleBandSelected", resourceCulture);
            }
        }

        internal static string StringChannelLockDescription {
            get {
                return ResourceManager.GetString("StringChannelLockDescription", resourceCulture);
            }
        }

        internal static string StringChannelLockFormat {
            get {
                return ResourceManager.GetString("StringChannelLockFormat", resourceCulture);
            }
        }

        internal static string StringChannelLockMultipleChannelsSelected {
            get {
                return ResourceManager.GetString("StringChannelLockMultipleChannelsSelected", resourceCulture);
            }
        }

        internal static string StringChannelLockNoBandSelected {
            get {
                return ResourceManager.GetString("StringChannelLockNoBandSelected", resourceCulture);
            }
        }

        internal static string StringConditionListItemCombined {
            get {
                return ResourceManager.GetString("StringConditionListItemCombined", resourceCulture);
            }
        }

        internal static string StringConditionListItemEvent {
            get {
                return ResourceManager.GetString("StringConditionListItemEvent", resourceCulture);
            }
        }

        internal static string StringConditionListItemSchedule {
            get {
                return ResourceManager.GetString("StringConditionListItemSchedule", resourceCulture);
            }
        }

        internal static string StringConditionListItemServiceResult {
            get {
                return ResourceManager.GetString("StringConditionListItemServiceResult", resourceCulture);
            }
        }

        internal static string StringConfigurationSequenceActivityDisplayDescription {
            get {
                return ResourceManager.GetString("StringConfigurationSequenceActivityDisplayDescription", resourceCulture);
            }
        }

        internal static string StringConfigurationSequenceActivityDisplayName {
            get {
                return ResourceManager.GetString("StringConfigurationSequenceActivityDisplayName", resourceCulture);
            }
        }

        internal static string StringDefaultValidationActivityHardwareUnavailable {
            get {
                return ResourceManager.GetString("StringDefaultValidationActivityHardwareUnavailable", resourceCulture);
            }
        }

        internal static string StringDefaultValidationActivityServiceProviderError {
            get {
                return ResourceManager.GetString("StringDefaultValidationActivityServiceProviderError", resourceCulture);
            }
        }

        internal static string StringDurationDisplayName {
            get {
                return ResourceManager.GetString("StringDurationDisplayName", resourceCulture);
            }
        }

        internal static string StringErrorPropertyNotSet {
            get {
                return ResourceManager.GetString("StringErrorPropertyNotSet", resourceCulture);
            }
        }

        internal static string StringErrorRequiredPropertyNotSpecified {
            get {
                return ResourceManager.GetString("StringErrorRequiredPropertyNotSpecified", resourceCulture);
            }
        }

        internal static string StringFilemarkDescription {
            get {
                return ResourceManager.GetString("StringFilemarkDescription", resourceCulture);
            }
        }

        internal static string StringFilemarkDisplayName {
            get {
                return ResourceManager.GetString("StringFilemarkDisplayName", resourceCulture);
            }
        }

        internal static string StringFleetManagerCategoryName {
            get {
                return ResourceManager.GetString("StringFleetManagerCategoryName", resourceCulture);
            }
        }

        internal static string StringFlowControlCategoryName {
            get {
                return ResourceManager.GetString("StringFlowControlCategoryName", resourceCulture);
            }
        }

        internal static string StringFmScheduleDescription {
            get {
                return ResourceManager.GetString("StringFmScheduleDescription", resourceCulture);
            }
        }

        internal static string StringFmScheduleDisplayName {
            get {
                return ResourceManager.GetString("StringFmScheduleDisplayName", resourceCulture);
            }
        }

        internal static string StringFmScheduleErrorMessageFailedToCommitSchedule {
            get {
                return ResourceManager.GetString("StringFmScheduleErrorMessageFailedToCommitSchedule", resourceCulture);
            }
        }

        internal static string StringFmScheduleErrorMessageFmAgentManagerNotRunning {
            get {
                return ResourceManager.GetString("StringFmScheduleErrorMessageFmAgentManagerNotRunning", resourceCulture);
            }
        }

        internal static string StringFmScheduleProgressUpdate {
            get {
                return ResourceManager.GetString("StringFmScheduleProgressUpdate", resourceCulture);
            }
        }

        internal static string StringFmScheduleRetryCountDisplayName {
            get {
                return ResourceManager.GetString("StringFmScheduleRetryCountDisplayName", resourceCulture);
            }
        }

        internal static string StringFmScheduleRetryIntervalDisplayName {
            get {
                return ResourceManager.GetString("StringFmScheduleRetryIntervalDisplayName", resourceCulture);
            }
        }

        internal static string StringItemReceived {
            get {
                return ResourceManager.GetString("StringItemReceived", resourceCulture);
            }
        }

        internal static string StringMaxDurationDisplayName {
            get {
                return ResourceManager.GetString("StringMaxDurationDisplayName", resourceCulture);
            }
        }

        internal static string StringMeasurementSequenceActivityDisplayDescription {
            get {
                return ResourceManager.GetString("StringMeasurementSequenceActivityDisplayDescription", resourceCulture);
            }
        }

        internal static string StringMeasurementSequenceActivityDisplayName {
            get {
                return ResourceManager.GetString("StringMeasurementSequenceActivityDisplayName", resourceCulture);
            }
        }

        internal static string StringMinDurationDisplayName {
            get {
                return ResourceManager.GetString("StringMinDurationDisplayName", resourceCulture);
            }
        }

        internal static string StringNetworkConnectActivityDisplayName {
            get {
                return ResourceManager.GetString("StringNetworkConnectActivityDisplayName", resourceCulture);
            }
        }

        internal static string StringRatLockDescription {
            get {
                return ResourceManager.GetString("StringRatLockDescription", resourceCulture);
            }
        }

        internal static string StringRatLockNoTechnologySelectedError {
            get {
                return ResourceManager.GetString("StringRatLockNoTechnologySelectedError", resourceCulture);
            }
        }

        internal static string StringRatLockTechnologyDisplayName {
            get {
                return ResourceManager.GetString("StringRatLockTechnologyDisplayName", resourceCulture);
            }
        }

        internal static string StringRatLockTechnologyNotSupportedError {
            get {
                return ResourceManager.GetString("StringRatLockTechnologyNotSupportedError", resourceCulture);
            }
        }

        internal static string StringScanSettingsNotSpecified {
            get {
                return ResourceManager.GetString("StringScanSettingsNotSpecified", resourceCulture);
            }
        }

        internal static string StringScriptFileNameDisplayName {
            get {
                return ResourceManager.GetString("StringScriptFileNameDisplayName", resourceCulture);
            }
        }

        internal static string StringServiceControlActivityServiceProviderDisplayName {
            get {
                return ResourceManager.GetString("StringServiceControlActivityServiceProviderDisplayName", resourceCulture);
            }
        }

        internal static string StringServiceExecutionStartingMessage {
            get {
                return ResourceManager.GetString("StringServiceExecutionStartingMessage", resourceCulture);
            }
        }

        internal static string StringServicesBase_MoreThanOneItemSelectedInvalidFormat {
            get {
                return ResourceManager.GetString("StringServicesBase_MoreThanOneItemSelectedInvalidFormat", resourceCulture);
            }
        }

        internal static string StringServicesBase_NodeInvalidFormat {
            get {
                return ResourceManager.GetString("StringServicesBase_NodeInvalidFormat", resourceCulture);
            }
        }

        internal static string StringStartRecordingActivityDisplayName {
            get {
                return ResourceManager.GetString("StringStartRecordingActivityDisplayName", resourceCulture);
            }
        }

        internal static string StringStartRecordingAllLabelsDisplayName {
            get {
                return ResourceManager.GetString("StringStartRecordingAllLabelsDisplayName", resourceCulture);
            }
        }

        internal static string StringStartRecordingDescription {
            get {
                return ResourceManager.GetString("StringStartRecordingDescription", resourceCulture);
            }
        }

        internal static string StringStartRecordingDirectoryDisplayName {
            get {
                return ResourceManager.GetString("StringStartRecordingDirectoryDisplayName", resourceCulture);
            }
        }

        internal static string StringStartRecordingDisplayName {
            get {
                return ResourceManager.GetString("StringStartRecordingDisplayName", resourceCulture);
            }
        }

        internal static string StringStartRecordingFailed {
            get {
                return ResourceManager.GetString("StringStartRecordingFailed", resourceCulture);
            }
        }

        internal static string StringStartRecordingFailedDatabaseIsCorrupted {
            get {
                return ResourceManager.GetString("StringStartRecordingFailedDatabaseIsCorrupted", resourceCulture);
            }
        }

        internal static string StringStartRecordingFailedLocalDriveIsNotAvailable {
            get {
                return ResourceManager.GetString("StringStartRecordingFailedLocalDriveIsNotAvailable", resourceCulture);
            }
        }

        internal static string StringStartRecordingPrefixDisplayName {
            get {
                return ResourceManager.GetString("StringStartRecordingPrefixDisplayName", resourceCulture);
            }
        }

        internal static string StringStartScanSettingsDisplayName {
            get {
                return ResourceManager.GetString("StringStartScanSettingsDisplayName", resourceCulture);
            }
        }

        internal static string StringStartScanSettingsTag {
            get {
                return ResourceManager.GetString("StringStartScanSettingsTag", resourceCulture);
            }
        }

        internal static string StringStopRecordingDescription {
            get {
                return ResourceManager.GetString("StringStopRecordingDescription", resourceCulture);
            }
        }

        internal static string StringStopRecordingDisplayName {
            get {
                return ResourceManager.GetString("StringStopRecordingDisplayName", resourceCulture);
            }
        }

        internal static string StringStopRecordingTracking {
            get {
                return ResourceManager.GetString("StringStopRecordingTracking", resourceCulture);
            }
        }

        internal static string StringSynchronizedCallSequenceActivityDisplayDescription {
            get {
                return ResourceManager.GetString("StringSynchronizedCallSequenceActivityDisplayDescription", resourceCulture);
            }
        }

        internal static string StringSynchronizedCallSequenceActivityDisplayName {
            get {
                return ResourceManager.GetString("StringSynchronizedCallSequenceActivityDisplayName", resourceCulture);
            }
        }

        internal static string StringTraceWaitingForEvent {
            get {
                return ResourceManager.GetString("StringTraceWaitingForEvent", resourceCulture);
            }
        }

        internal static string StringTrackingProfileDataItemActivityResult {
            get {
                return ResourceManager.GetString("StringTrackingProfileDataItemActivityResult", resourceCulture);
            }
        }

        internal static string StringUnableToAnswer {
            get {
                return ResourceManager.GetString("StringUnableToAnswer", resourceCulture);
            }
        }

        internal static string StringUnableToEstablishVoiceCall {
            get {
                return ResourceManager.GetString("StringUnableToEstablishVoiceCall", resourceCulture);
            }
        }

        internal static string StringVoipAnswerObsoleteValidation {
            get {
                return ResourceManager.GetString("StringVoipAnswerObsoleteValidation", resourceCulture);
            }
        }

        internal static string StringVoipValidationFailureText {
            get {
                return ResourceManager.GetString("StringVoipValidationFailureText", resourceCulture);
            }
        }

        internal static string StringWaitForDescription {
            get {
                return ResourceManager.GetString("StringWaitForDescription", resourceCulture);
            }
        }

        internal static string StringWaitForTriggerDisplayName {
            get {
                return ResourceManager.GetString("StringWaitForTriggerDisplayName", resourceCulture);
            }
        }

        internal static string SynchronizedCallSequence {
            get {
                return ResourceManager.GetString("SynchronizedCallSequence", resourceCulture);
            }
        }

        internal static string TBD {
            get {
                return ResourceManager.GetString("TBD", resourceCulture);
            }
        }

        internal static string TimeoutIsTooLong {
            get {
                return ResourceManager.GetString("TimeoutIsTooLong", resourceCulture);
            }
        }

        internal static string TimeoutMissing {
            get {
                return ResourceManager.GetString("TimeoutMissing", resourceCulture);
            }
        }

        internal static string TraceCouldNotStartFmSchedule {
            get {
                return ResourceManager.GetString("TraceCouldNotStartFmSchedule", resourceCulture);
            }
        }

        internal static string TraceCreateAgentExecuterFailure {
            get {
                return ResourceManager.GetString("TraceCreateAgentExecuterFailure", resourceCulture);
            }
        }

        internal static string TraceFmAgentExecuterCreated {
            get {
                return ResourceManager.GetString("TraceFmAgentExecuterCreated", resourceCulture);
            }
        }

        internal static string TraceFmScheduleCouldNotStop {
            get {
                return ResourceManager.GetString("TraceFmScheduleCouldNotStop", resourceCulture);
            }
        }

        internal static string TraceFmScheduleEnded {
            get {
                return ResourceManager.GetString("TraceFmScheduleEnded", resourceCulture);
            }
        }

        internal static string TraceFmScheduleEndedSuccess {
            get {
                return ResourceManager.GetString("TraceFmScheduleEndedSuccess", resourceCulture);
            }
        }

        internal static string TraceStartFmScheduleFailed {
            get {
                return ResourceManager.GetString("TraceStartFmScheduleFailed", resourceCulture);
            }
        }

        internal static string TraceStartFmScheduleSuccess {
            get {
                return ResourceManager.GetString("TraceStartFmScheduleSuccess", resourceCulture);
            }
        }

        internal static string UnexpectedActivityState {
            get {
                return ResourceManager.GetString("UnexpectedActivityState", resourceCulture);
            }
        }

        internal static string ValidationErrorCapabilityNotAvailableOffProvider {
            get {
                return ResourceManager.GetString("ValidationErrorCapabilityNotAvailableOffProvider", resourceCulture);
            }
        }

        internal static string ValidationErrorMaxCellLockChannelsMoreThanExpected {
            get {
                return ResourceManager.GetString("ValidationErrorMaxCellLockChannelsMoreThanExpected", resourceCulture);
            }
        }

        internal static string ValidationErrorSelectedBandChannelNotSupportedBy {
            get {
                return ResourceManager.GetString("ValidationErrorSelectedBandChannelNotSupportedBy", resourceCulture);
            }
        }

        internal static string ValidationErrorSelectedTechnologyNotSupportedBy {
            get {
                return ResourceManager.GetString("ValidationErrorSelectedTechnologyNotSupportedBy", resourceCulture);
            }
        }

        internal static string ValidationErrorServiceActivityChildNotFound {
            get {
                return ResourceManager.GetString("ValidationErrorServiceActivityChildNotFound", resourceCulture);
            }
        }

        internal static string ValidationErrorServiceActivityDirectoryNotFound {
            get {
                return ResourceManager.GetString("ValidationErrorServiceActivityDirectoryNotFound", resourceCulture);
            }
        }

        internal static string ValidationErrorServiceActivityDisplayNameNotValid {
            get {
                return ResourceManager.GetString("ValidationErrorServiceActivityDisplayNameNotValid", resourceCulture);
            }
        }

        internal static string ValidationErrorServiceActivityLabelNotFound {
            get {
                return ResourceManager.GetString("ValidationErrorServiceActivityLabelNotFound", resourceCulture);
            }
        }

        internal static string ValidationErrorServiceActivityNotFound {
            get {
                return ResourceManager.GetString("ValidationErrorServiceActivityNotFound", resourceCulture);
            }
        }

        internal static string VoiceQualityCallTypeMustBePesqMt {
            get {
                return ResourceManager.GetString("VoiceQualityCallTypeMustBePesqMt", resourceCulture);
            }
        }

        internal static string VoiceQualityMustHaveNullTimeout {
            get {
                return ResourceManager.GetString("VoiceQualityMustHaveNullTimeout", resourceCulture);
            }
        }

        internal static string WaitAnswerTimeoutTooLong {
            get {
                return ResourceManager.GetString("WaitAnswerTimeoutTooLong", resourceCulture);
            }
        }

        internal static string WaitNotSupportedInThisState {
            get {
                return ResourceManager.GetString("WaitNotSupportedInThisState", resourceCulture);
            }
        }

        internal static string resx {
            get {
                return ResourceManager.GetString("resx", resourceCulture);
            }
        }
    }
}
