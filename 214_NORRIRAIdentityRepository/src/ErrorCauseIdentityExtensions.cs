/*
 * Turns error cause values into text and into a broader category, as two independent extension
 * methods. StringValue reads a static dictionary that is built once, when the class is first used,
 * and is only read afterwards. GetCategory uses no lookup table: it checks the enum's underlying
 * integer against fixed numeric ranges. Many entries map to an empty string, so callers get an
 * empty string both for those entries and for values with no entry at all. Adding the same key
 * twice to the initializer would make the dictionary's Add throw during type initialization, and
 * then every later use of the class would fail.
 */
using System.Collections.Generic;

namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Class of extension methods for ErrorCauseIdentity enumeration.
    /// </summary>
    public static class ErrorCauseIdentityExtensions
    {
        /// <summary>
        /// Private string value cache.
        /// </summary>
        private static readonly Dictionary<ErrorCauseIdentity, string> ErrorCauseIdentityStrings = new Dictionary<ErrorCauseIdentity, string>()
        {
            #region Strings

            { ErrorCauseIdentity.Unknown, "" },

            /// <summary>
            /// General.
            /// </summary>
            { ErrorCauseIdentity.Timeout, "" },
            { ErrorCauseIdentity.AccessDenied, "" },
            { ErrorCauseIdentity.InvalidParameters, "" },
            { ErrorCauseIdentity.ValidationFailed, "" },
            { ErrorCauseIdentity.IOError, "Connection Failed" },
            { ErrorCauseIdentity.AuthenticationFailed, "" },
            { ErrorCauseIdentity.EquipmentCommunicationFailure, "" },
            { ErrorCauseIdentity.ActivationCountExceeded, "" },

            /// <summary>
            /// Connectivity.
            /// </summary>
            { ErrorCauseIdentity.NoIPConnection, "" },
            { ErrorCauseIdentity.MmsDisconnectFailure, ""},
            { ErrorCauseIdentity.DnsLookupFailure, "DNS Lookup Failure" },
            { ErrorCauseIdentity.SocketError, "Failed to establish connection to target" },
            { ErrorCauseIdentity.AddingIPRouteFailed, "Adding IP Route Failed" },
            { ErrorCauseIdentity.RasFailure, "Dialup/Modem Failure" },
            { ErrorCauseIdentity.NdisFailure, "" },
            { ErrorCauseIdentity.HttpFailure, "" },
            { ErrorCauseIdentity.FtpFailure, "FTP Transfer Failed" },
            { ErrorCauseIdentity.StreamingFailure, "" },
            { ErrorCauseIdentity.DeviceAlreadyConnected, "" },
            { ErrorCauseIdentity.WapFailure, "" },
            { ErrorCauseIdentity.WapConnectFailure, "" },
            { ErrorCauseIdentity.WapDisconnectFailure, "" },
            { ErrorCauseIdentity.MmsConnectFailure, "" },
            { ErrorCauseIdentity.MmsFailure, "" },
            { ErrorCauseIdentity.EmailFailure, "" },
            { ErrorCauseIdentity.EmailLoginFailure, "" },
            { ErrorCauseIdentity.EmailLogoutFailure, "" },
            { ErrorCauseIdentity.SendSmsFailure, "" },
            { ErrorCauseIdentity.UdpFailure, "" },
            { ErrorCauseIdentity.PingFailure, "Sending Ping Request Failed" },
            { ErrorCauseIdentity.TraceRouteFailure, "" },
            { ErrorCauseIdentity.EndpointNotAvailable, "" },
            { ErrorCauseIdentity.ServerConnectionFailed, "" },
            { ErrorCauseIdentity.SocialNetworkFailure, "" },
            { ErrorCauseIdentity.YouTubeFailure, "" },
            { ErrorCauseIdentity.FacebookFailure, "" },
            { ErrorCauseIdentity.InstagramFailure, "" },
            { ErrorCauseIdentity.TwitterFailure, "" },
            { ErrorCauseIdentity.WhatsAppFailure, "" },
            { ErrorCauseIdentity.SkypeFailure, "" },
            { ErrorCauseIdentity.DropboxFailure, "" },
            { ErrorCauseIdentity.InternetExplorerFailure, "" },
            { ErrorCauseIdentity.ReceiveSmsFailure, "" },

            /// <summary>
            /// Network VoIP.
            /// </summary>
            { ErrorCauseIdentity.VoipFailure, "" },
            { ErrorCauseIdentity.NetworkBandwidth, "" },
            { ErrorCauseIdentity.VoipVoiceQualityFailure, "VoIP Call Quality Failed" },
            { ErrorCauseIdentity.VoipAnswerFailure, "" },
            { ErrorCauseIdentity.VoipDialFailure, "VoIP Dial Failure" },
            { ErrorCauseIdentity.VoipHangUpFailure, "" },
            { ErrorCauseIdentity.SipRegistrationFailure, "" },
            { ErrorCauseIdentity.SipDeregistrationFailure, "" },

            /// <summary>
            /// PoC/PTT.
            /// </summary>
            { ErrorCauseIdentity.PttEnableFailure, "PoC/PTT setup failed" },
            { ErrorCauseIdentity.PttDisableFailure, "Failed disabling PoC/PTT" },
            { ErrorCauseIdentity.PttAddRecipientFailure, "Failed to send PoC/PTT invite" },
            { ErrorCauseIdentity.PttSendAlertFailure, "Failed to send PoC/PTT Alert" },
            { ErrorCauseIdentity.PttReceiveAlertFailure, "Failed to receive PoC/PTT Alert" },
            { ErrorCauseIdentity.PttStartCallFailure, "Failed Staring PoC/PTT Call" },
            { ErrorCauseIdentity.PttEndCallFailure, "Failed Staring PoC/PTT Call" },
            { ErrorCauseIdentity.PttPressPttButtonFailure, "Failed Press PoC/PTT Button" },
            { ErrorCauseIdentity.PttRequestFloorFailure, "Failed to Request PoC/PTT Floor" },
            { ErrorCauseIdentity.PttReleaseFloorFailure, "Failed to Release PoC/PTT Floor" },
            { ErrorCauseIdentity.PttStartTeamCallFailure, "Failed to Start PoC/PTT Team Call" },

            /// <summary>
            /// Equipment Control.
            /// </summary>
            { ErrorCauseIdentity.ATFailure, "" },
            { ErrorCauseIdentity.DialFailure, "" },
            { ErrorCauseIdentity.HangUpFailure, "" },
            { ErrorCauseIdentity.SimSwitchFailure, "" },
            { ErrorCauseIdentity.SimSwitchFailed, "" },
            { ErrorCauseIdentity.RestartFailure, "" },
            { ErrorCauseIdentity.OnDeviceFailureResponse, "" },
            { ErrorCauseIdentity.Scripting, "" },
            { ErrorCauseIdentity.AnswerFailure, "" },
            { ErrorCauseIdentity.PowerOnFailure, "" },
            { ErrorCauseIdentity.PowerOffFailure, "" },

            /// <summary>
            /// Scanner.
            /// </summary>
            { ErrorCauseIdentity.PnScanFailure, "" },
            { ErrorCauseIdentity.CpichScanFailure, "" },
            { ErrorCauseIdentity.PilotScanFailure, "" },
            { ErrorCauseIdentity.RssiScanFailure, "" },
            { ErrorCauseIdentity.EnhancedPowerScanFailure, "" },
            { ErrorCauseIdentity.NetworkScanFailure, "" },
            { ErrorCauseIdentity.IpSnifferFailure, "" },
            { ErrorCauseIdentity.SignalScanFailure, "" },
            { ErrorCauseIdentity.SpectrumScanFailure, "" },
            { ErrorCauseIdentity.TimeslotScanFailure, "" },
            { ErrorCauseIdentity.RsScanFailure, "" },
            { ErrorCauseIdentity.NarrowbandInterferenceScanFailure, "" },
            { ErrorCauseIdentity.PreambleScanFailure, "" },
            { ErrorCauseIdentity.LocalBindingInterfaceLookupFailure, "Local Binding Interface Lookup Failed" },

            /// <summary>
            /// Voice/Audio.
            /// </summary>
            { ErrorCauseIdentity.VoiceQualityFailure, "" },
            { ErrorCauseIdentity.VoiceQualityFailureAcuUnableToOpen, "" },
            { ErrorCauseIdentity.VoiceQualityFailureMobileTerminatedBlock, "" },
            { ErrorCauseIdentity.VoiceQualityFailureRestartSequenceOrder, "" },
            { ErrorCauseIdentity.VoiceQualityFailureFailedToStop, "" },
            { ErrorCauseIdentity.VoiceQualityFailureAcuNotFound, "" },
            { ErrorCauseIdentity.VoiceQualityFailureAcuNoResponseFromDevice, "" },
            { ErrorCauseIdentity.VideoQualityFailure, "" },
            { ErrorCauseIdentity.AudioPlayFailure, "Failed to Play Audio" },
            { ErrorCauseIdentity.AudioRecordFailure, "Failed to Record Audio" },
            { ErrorCauseIdentity.VideoDialFailure, "" },
            { ErrorCauseIdentity.PesqFailure, "Pesq Evaluation Failed" },
            { ErrorCauseIdentity.SimSwitchConcreteFailure, "" },
            #endregion
        };


        /// <summary>
        /// Gets the error cause identities.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static string StringValue(this ErrorCauseIdentity value)
        {

            // Left unassigned on purpose, because TryGetValue always writes the out parameter; on
            // a miss it writes the default for string, which is null.
            string returnValue;
            // try to retrieve value from Dictionary.
            ErrorCauseIdentityStrings.TryGetValue(value, out returnValue);

            // The boolean result of TryGetValue is ignored, and this fallback handles the miss
            // instead. Every entry in the table has a non-null value, so null here only means the
            // enum value has no entry. That happens for values added to the enum but not to the
            // table, or for integers cast to the enum type. The caller therefore never receives
            // null.
            return returnValue ?? string.Empty;
        }

        /// <summary>
        /// This method will return the ErrorCauseIdentityCategory of a ErrorCauseIdentity.
        /// </summary>
        /// <param name="identity"></param>
        /// <returns></returns>
        public static ErrorCauseIdentityCategory GetCategory(this ErrorCauseIdentity identity)
        {
            // Starts as Unknown and stays that way when no range below matches. This covers zero,
            // negative values and anything past the last range, so callers need no null or
            // exception handling.
            ErrorCauseIdentityCategory category = ErrorCauseIdentityCategory.Unknown;

            // General >= 1, < 4096
            if ((int)identity >= 1 && (int)identity < 4096)
            {
                // Each branch tests both bounds of its range. The ranges do not overlap, so at
                // most one branch can match and the order of the branches does not change the
                // result. For example, an underlying value of 100 satisfies 100 >= 1 and 100 <
                // 4096 and becomes General.
                category = ErrorCauseIdentityCategory.General;
            }
                // Equipment >= 4096, < 8191
            else if ((int)identity >= 4096 && (int)identity < 8191)
            {
                // Example: a value of 5000 fails the General test because it is not below 4096. It
                // passes this one, since 5000 >= 4096 and 5000 < 8191, so it is classed as
                // Equipment.
                category = ErrorCauseIdentityCategory.Equipment;
            }
                // Data >= 8192, < 12287
            else if ((int)identity >= 8192 && (int)identity < 12287)
            {
                // Example: 9000 lies between 8192 and 12287 and is classed as Data. The enum
                // member's name plays no part; only its numeric value decides the category.
                category = ErrorCauseIdentityCategory.Data;
            }
                // DeviceControl >= 12288, < 16383
            else if ((int)identity >= 12288 && (int)identity < 16383)
            {
                // Example: 12288 is the lowest value accepted here and maps to DeviceControl. If a
                // new enum member is given a number, that number alone places it in a category,
                // whatever section it appears in within the string table.
                category = ErrorCauseIdentityCategory.DeviceControl;
            }
                // Scan >= 16384, < 20479
            else if ((int)identity >= 16384 && (int)identity < 20479)
            {
                // Example: 16500 passes 16500 >= 16384 and 16500 < 20479, so it becomes Scan.
                category = ErrorCauseIdentityCategory.Scan;
            }
                // VoiceVideo >= 20480, < 24575
            else if ((int)identity >= 20480 && (int)identity < 24575)
            {
                // Example: 20500 falls between 20480 and 24575 and becomes VoiceVideo.
                category = ErrorCauseIdentityCategory.VoiceVideo;
            }
                // UtilityServices >= 24576, < 28671
            else if ((int)identity >= 24576 && (int)identity < 28671)
            {
                // Example: 25000 falls between 24576 and 28671 and becomes UtilityServices.
                category = ErrorCauseIdentityCategory.UtilityServices;
            }
                // Message Tester >= 28672, < 32767
            else if ((int)identity >= 28672 && (int)identity < 32767)
            {
                // This is the highest range that is checked, and a match yields Mtsi. Example:
                // 30000 passes 30000 >= 28672 and 30000 < 32767. Any larger value matches no
                // branch and keeps the Unknown default.
                category = ErrorCauseIdentityCategory.Mtsi;
            }
            // There is one exit point, and by then category has been assigned at most once after
            // its default, so the method returns either the single matching range or Unknown.
            return category;
        }
    }
}
