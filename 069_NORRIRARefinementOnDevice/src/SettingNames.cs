// Written for this part's composers (they stood nowhere): the names of the service settings they read from a service's
// information (ServiceInformation.GetSetting / ServiceSettings), and the error property of an execution summary. The key
// texts are guesses, as 243's: the time based measurement flag is "IsTimeBasedMeasurement" and its time
// "TimeBased.Duration" (243's keys; the HTTP/FTP first and last packet and sampling composers read them in the same
// way), the exclusion from KPI events "ExcludeFromKpiEvents" (the key 243's FirstAckComposer reads), else the member's
// own name.
namespace NORRIRA.Refinement.OnDevice
{
    internal static class Settings
    {
        public const string IsTimeBasedMeasurement = "IsTimeBasedMeasurement";
        public const string ExcludeFromKpiEvents = "ExcludeFromKpiEvents";
    }

    internal static class SettingsKeyT
    {
        public const string FtpIsTimeBasedMeasurementBoolean = Settings.IsTimeBasedMeasurement;
        public const string DontExcludeInformationElementsWithMatchingIdInteger = Settings.ExcludeFromKpiEvents;
    }

    internal static class IdentifiableAppSettingNames
    {
        public const string TimeBasedMeasurement = Settings.IsTimeBasedMeasurement;
        public const string SuppressSummaryListLogPackets = Settings.ExcludeFromKpiEvents;
    }

    internal static class SettingLiterals
    {
        public const string ComposerIsFtpUploadTimeBasedMeasurementSettingLiteral = Settings.IsTimeBasedMeasurement;
        public const string DataExecutionControlSuppressFtpUploadKpiSettingLiteral = Settings.ExcludeFromKpiEvents;
    }

    internal static class ServiceSettings
    {
        public const string IsMeasurementTimeBased = Settings.IsTimeBasedMeasurement;
        public const string OnDeviceObsEnabled = Settings.ExcludeFromKpiEvents;
    }

    internal static class InternalSettings
    {
        public const string IsDataServiceTimeBasedMeasurement = Settings.IsTimeBasedMeasurement;
    }

    internal static class GlobalNameSpaceConstants
    {
        public const string SettingTransportFileSizeType = Settings.IsTimeBasedMeasurement;
    }

    internal static class TeraTerm
    {
        public const string UseFileSize = Settings.IsTimeBasedMeasurement;
        public const string FileSize = "TimeBased.Duration";
        public const string NetworkAddress = "NetworkAddress";
    }

    internal static class ServiceSettingType
    {
        public const string HttpUploadTransferDurationIncludesSynchronization = "HttpUploadTransferDurationIncludesSynchronization";
        public const string HttpUploadBlockTransferDuration = "HttpUploadBlockTransferDuration";
    }

    internal static class Literals
    {
        public const string ServiceSelection = "ServiceSelection";
        public const string ServiceSelectionYouTubeHttp = "YouTubeHttp";
    }
}

namespace NORRIRA.Refinement.OnDevice.Event
{
    public partial class StreamingVideoSessionFailureComposer
    {
        /// <summary>The setting that names the streaming application type (compared with "http-streaming").</summary>
        private const string const_ApplicationSetting = "StreamingType";
    }
}
