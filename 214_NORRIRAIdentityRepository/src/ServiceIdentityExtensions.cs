/*
 * Classifies ServiceIdentity values into four numeric bands, maps them to display names, and
 * converts between enum values and their member-name strings. The four Is…Service checks cast the
 * value to int and test it against adjacent, non-overlapping hex ranges, so at most one of them is
 * true for any value. Name reads from a dictionary that the static constructor fills once, before
 * any member of the class is first used. ToTypeString and ToServiceIdentity work only on enum
 * member names and do not use that dictionary.
 */
using System.Collections.Generic;
using NORRIRA.IdentityRepository.Properties;

namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Identity related extensions
    /// </summary>
    public static class ServiceIdentityExtensions
    {
        /// <summary>
        /// ServiceIdentity Dictionary
        /// </summary>
        private static readonly Dictionary<ServiceIdentity, string> ServiceIdentityStrings;

        /// <summary>
        /// Return if the service a misc service
        /// </summary>
        /// <param name="identity">
        /// The service identity
        /// </param>
        /// <returns>
        /// True if the service is a misc service
        /// </returns>
        public static bool IsMiscService(this ServiceIdentity identity)
        {
            // The test is on the underlying number, not on a list of members, so any value in the
            // band counts, including one parsed from a numeric string that matches no declared
            // member.
            var serviceIdReal = (int)identity;
            // Band 0x0001–0x0FFF is 1–4095 in decimal. A value of 0 is in no band, because the
            // range starts at 1. Negative values and anything above 0x3FFF are also in no band, so
            // all four checks return false for them.
            return serviceIdReal >= 0x0001
                   && serviceIdReal <= 0x0FFF;
        }

        /// <summary>
        /// Return if the service is voice or video service
        /// </summary>
        /// <param name="identity">
        /// The service identity
        /// </param>
        /// <returns>
        /// True if the service is a voice or video service
        /// </returns>
        public static bool IsVoiceOrVideoService(this ServiceIdentity identity)
        {
            // Same cast-and-range pattern as IsMiscService, shifted to the next 4096-wide block.
            var serviceIdReal = (int)identity;
            // Band 0x1000–0x1FFF is 4096–8191. It starts right after the misc band, so a value of
            // 4095 is misc and 4096 is voice or video, with no gap or overlap.
            return serviceIdReal >= 0x1000
                   && serviceIdReal <= 0x1FFF;
        }

        /// <summary>
        /// Return if the service is data service
        /// </summary>
        /// <param name="identity">
        /// The service identity
        /// </param>
        /// <returns>
        /// True if the service is a data service
        /// </returns>
        public static bool IsDataService(this ServiceIdentity identity)
        {
            // Same cast-and-range pattern, for the third block.
            var serviceIdReal = (int)identity;
            // Band 0x2000–0x2FFF is 8192–12287. For example, 0x2005 is 8197, which passes both
            // bounds here and fails the voice/video upper bound of 8191, so only IsDataService is
            // true.
            return serviceIdReal >= 0x2000
                   && serviceIdReal <= 0x2FFF;
        }

        /// <summary>
        /// Return if the service is scan service
        /// </summary>
        /// <param name="identity">
        /// The service identity
        /// </param>
        /// <returns>
        /// True if the service is a scan service
        /// </returns>
        public static bool IsScanService(this ServiceIdentity identity)
        {
            // Same cast-and-range pattern, for the fourth and highest block that any of these
            // checks covers.
            var serviceIdReal = (int)identity;
            // Band 0x3000–0x3FFF is 12288–16383. It is the last band, so values from 16384 upward
            // are not classified by any of these methods.
            return serviceIdReal >= 0x3000
                   && serviceIdReal <= 0x3FFF;
        }

        /// <summary>
        /// Returns the full name of the service identity
        /// </summary>
        /// <param name="value">
        /// The value of the service identity
        /// </param>
        /// <returns>
        /// Returns the full name of the service identity
        /// </returns>
        public static string Name(this ServiceIdentity value)
        {
            // TryGetValue always assigns the out variable, so no initial value is needed.
            string name;
            // The bool result is ignored. On a miss, name is left as null, which is the default
            // for string.
            ServiceIdentityStrings.TryGetValue(value, out name);
            // Both a value missing from the dictionary and an entry whose resource string is null
            // come back as the empty string, so callers never get null from Name. Callers
            // therefore cannot tell "no entry" from "entry with empty text" by the result alone.
            return name ?? string.Empty;
        }

        /// <summary>
        /// Returns the information about ServiceIdentity in string
        /// </summary>
        /// <param name="value">
        /// The value of the service identity
        /// </param>
        /// <returns>
        /// Returns the information about ServiceIdentity in string
        /// </returns>
        public static string ToTypeString(this ServiceIdentity value)
        {
            // The result is the enum member's identifier, not the display name held by Name.
            // Enum.GetName returns null when no member has this value. When several members share
            // the value, it returns one of them.
            return System.Enum.GetName(typeof(ServiceIdentity), value);
        }

        /// <summary>
        /// ToServiceIdentity
        /// </summary>
        /// <param name="value">
        /// string
        /// </param>
        /// <returns>
        /// ServiceIdentity
        /// </returns>
        public static ServiceIdentity ToServiceIdentity(this string value)
        { 
            // Enum.Parse here is case-sensitive. It throws ArgumentNullException for null and
            // ArgumentException for an unknown name or an empty or blank string. It also accepts
            // numeric text and comma-separated member names, so the result can be a value that no
            // single member declares. The cast result can then be classified by the Is…Service
            // methods by its number alone.
            return (ServiceIdentity)System.Enum.Parse(typeof(ServiceIdentity), value);
        }

        /// <summary>
        /// Static constructor
        /// </summary>
        static ServiceIdentityExtensions()
        {
            // The collection initializer calls Add for each entry, and Add throws on a duplicate
            // key. If two listed members share an underlying value, type initialization fails and
            // every later use of this class throws TypeInitializationException. The same display
            // text may appear more than once: DeactivateAll reuses the Deactivate name and
            // ActivateAll reuses the Activate name. None, Restart and the UnitTest entries use
            // literal strings instead of resources. Every GlobalResources property is read once,
            // here, so Name keeps returning the text captured at that moment.
            var dict = new Dictionary<ServiceIdentity, string>
                           {
                               { ServiceIdentity.None, "None" },
                               { ServiceIdentity.Activate, GlobalResources.ActivateServiceName },
                               { ServiceIdentity.Deactivate, GlobalResources.DeactivateServiceName },
                               { ServiceIdentity.PowerOn, GlobalResources.PowerOnServiceName },
                               { ServiceIdentity.PowerOff, GlobalResources.PowerOffServiceName },
                               { ServiceIdentity.Restart, "Restart" },
                               { ServiceIdentity.HttpGet, GlobalResources.HttpGetServiceName },
                               { ServiceIdentity.HttpPost, GlobalResources.HttpPostServiceName },
                               { ServiceIdentity.FtpUpload, GlobalResources.FtpUploadServiceName },
                               { ServiceIdentity.FtpDownload, GlobalResources.FtpDownloadServiceName }, 
                               { ServiceIdentity.VoipDial, GlobalResources.VoipDialServiceName },
                               { ServiceIdentity.VoipHangUp, GlobalResources.VoipHangUpServiceName },
                               { ServiceIdentity.NetworkConnect, GlobalResources.NetworkConnectServiceName },
                               { ServiceIdentity.NetworkDisconnect, GlobalResources.NetworkDisconnectServiceName },
                               { ServiceIdentity.SipRegister, GlobalResources.SipRegisterServiceName },
                               { ServiceIdentity.SipUnregister, GlobalResources.SipUnregisterServiceName },
                               { ServiceIdentity.SmsSend, GlobalResources.SmsSendServiceName },
                               { ServiceIdentity.SmsReceive, GlobalResources.SmsReceiveServiceName },
                               { ServiceIdentity.EmailSend, GlobalResources.EmailSendServiceName },
                               { ServiceIdentity.EmailReceive, GlobalResources.EmailReceiveServiceName },
                               { ServiceIdentity.MmsSend, GlobalResources.MmsSendServiceName },
                               { ServiceIdentity.MmsReceiveConcrete, GlobalResources.MmsReceiveConcreteServiceName },
                               { ServiceIdentity.MmsReceive, GlobalResources.MmsReceiveServiceName },
                               { ServiceIdentity.MmsNotification, GlobalResources.MmsNotificationServiceName },
                               { ServiceIdentity.WapGet, GlobalResources.WapGetServiceName },
                               { ServiceIdentity.Udp, GlobalResources.UdpServiceName },
                               { ServiceIdentity.Streaming, GlobalResources.StreamingServiceName },
                               { ServiceIdentity.WapStreaming, GlobalResources.WapStreamingServiceName },
                               { ServiceIdentity.Ping, GlobalResources.PingServiceName },
                               { ServiceIdentity.PSAttach, GlobalResources.PSAttachServiceName },
                               { ServiceIdentity.PSDetach, GlobalResources.PSDetachServiceName },
                               { ServiceIdentity.TraceRoute, GlobalResources.TraceRouteServiceName },
                               { ServiceIdentity.NetworkScan, GlobalResources.NetworkScanServiceName },
                               { ServiceIdentity.PnScan, GlobalResources.PnScanServiceName },
                               { ServiceIdentity.SpectrumScan, GlobalResources.SpectrumScanServiceName },
                               { ServiceIdentity.TimeslotScan, GlobalResources.TimeslotScanServiceName },
                               { ServiceIdentity.CodeDomainScan, GlobalResources.CodeDomainScanServiceName },
                               { ServiceIdentity.RsScan, GlobalResources.RsScanServiceName },
                               { ServiceIdentity.PilotScan, GlobalResources.PilotScanServiceName },
                               { ServiceIdentity.PreambleScan, GlobalResources.PreambleScanServiceName },
                               { ServiceIdentity.ResolveDomainName, GlobalResources.ResolveDomainNameServiceName },
                               { ServiceIdentity.Scripting, GlobalResources.ScriptingServiceName },
                               { ServiceIdentity.DeactivateAll, GlobalResources.DeactivateServiceName },
                               { ServiceIdentity.ActivateAll, GlobalResources.ActivateServiceName },
                               { ServiceIdentity.Duration, GlobalResources.DurationServiceName },
                               { ServiceIdentity.Dial, GlobalResources.DialServiceName },
                               { ServiceIdentity.HangUp, GlobalResources.HangUpServiceName },
                               { ServiceIdentity.Answer, GlobalResources.AnswerServiceName },
                               { ServiceIdentity.VoipAnswer, GlobalResources.VoipAnswerServiceName },
                               { ServiceIdentity.VideoQuality, GlobalResources.VideoQualityServiceName },
                               { ServiceIdentity.StartIPSniffing, GlobalResources.StartIPSniffingServiceName },
                               { ServiceIdentity.StopIPSniffing, GlobalResources.StopIPSniffingServiceName }, 
                               { ServiceIdentity.NetworkBandwidth, GlobalResources.NetworkBandwidthServiceName },
                               { ServiceIdentity.RssiScan, GlobalResources.RssiScanServiceName },
                               { ServiceIdentity.SignalScan, GlobalResources.SignalScanServiceName },
                               { ServiceIdentity.EnhancedPowerScan, GlobalResources.EnhancedPowerScanServiceName },
                               { ServiceIdentity.UnitTest1, "UnitTest1" },
                               { ServiceIdentity.UnitTest2, "UnitTest2" },
                               { ServiceIdentity.UnitTest3, "UnitTest3" },
                               { ServiceIdentity.UnitTest4, "UnitTest4" }, 
                               { ServiceIdentity.UnitTestComp1, "UnitTestComp1" },
                               { ServiceIdentity.UnitTestComp2, "UnitTestComp2" },
                               { ServiceIdentity.UnitTestComp3, "UnitTestComp3" },
                               { ServiceIdentity.UnitTestComp4, "UnitTestComp4" }, 
                               { ServiceIdentity.UnitTestCompOne, "UnitTestCompOne" },
                               { ServiceIdentity.UnitTestCompTwo, "UnitTestCompTwo" },
                               { ServiceIdentity.UnitTestSharedService, "UnitTestShared" },                               
                               { ServiceIdentity.PttStartCall, GlobalResources.PttStartCallServiceName },
                               { ServiceIdentity.PttEndCall, GlobalResources.PttEndCallServiceName },
                               { ServiceIdentity.VideoDial, GlobalResources.VideoDialServiceName },
                               { ServiceIdentity.VideoAdd, GlobalResources.VideoAddServiceName },
                               { ServiceIdentity.VideoAccept, GlobalResources.VideoAcceptServiceName },
                               { ServiceIdentity.VideoAnswer, GlobalResources.VideoAnswerServiceName },
                               { ServiceIdentity.VideoRemove, GlobalResources.VideoRemoveServiceName },
                               { ServiceIdentity.PttRequestFloor, GlobalResources.PttRequestFloorServiceName },
                               { ServiceIdentity.PttReleaseFloor, GlobalResources.PttReleaseFloorServiceName },
                               { ServiceIdentity.Pesq, GlobalResources.PesqConcreteServiceName },
                               { ServiceIdentity.PttPressPttButton, GlobalResources.PttPressPttButtonServiceName },
                               { ServiceIdentity.PttAddRecipient, GlobalResources.PttAddRecipientServiceName },
                               { ServiceIdentity.LogConfiguration, GlobalResources.LogConfigurationServiceName },
                               { ServiceIdentity.PttEnable, GlobalResources.PttEnableServiceName },
                               { ServiceIdentity.PttDisable, GlobalResources.PttDisableServiceName },
                               { ServiceIdentity.PttReceiveAlert, GlobalResources.PttReceiveAlertServiceName },
                               { ServiceIdentity.PttSendAlert, GlobalResources.PttSendAlertServiceName },
                               { ServiceIdentity.SimSwitch, GlobalResources.SimSwitchServiceName },
                               { ServiceIdentity.SimSwitchConcrete, GlobalResources.SimSwitchConcreteServiceName },
                               { ServiceIdentity.SocialNetwork, GlobalResources.SocialNetworkServiceName },
                               { ServiceIdentity.PttStartTeamCall, GlobalResources.PttStartTeamCallServiceName },
                               { ServiceIdentity.FmSchedule, GlobalResources.FmSchdeuleServiceName },
                               { ServiceIdentity.VoipVoiceQuality, GlobalResources.VoipVoiceQualityServiceName },
                               { ServiceIdentity.NarrowbandInterferenceScan, GlobalResources.NarrowbandInterferenceScanServiceName },
                               { ServiceIdentity.AvailableBandwidthMeasurement, GlobalResources.AvailableBandwidthMeasurementServiceName },
                               { ServiceIdentity.AudioRecord, GlobalResources.AudioRecordServiceName },
                               { ServiceIdentity.AudioPlay, GlobalResources.AudioPlayServiceName },
                               { ServiceIdentity.AtService, GlobalResources.AtServiceName },
                               { ServiceIdentity.CpichScan, GlobalResources.CpichScanServiceName },
                               { ServiceIdentity.VoiceQuality, GlobalResources.VoiceQualityServiceName },
                               { ServiceIdentity.AdbService, GlobalResources.AdbServiceName },
                               { ServiceIdentity.Skype, GlobalResources.SkypeServiceName },
                               { ServiceIdentity.SkypeLogon, GlobalResources.SkypeLogonServiceName },
                               { ServiceIdentity.SkypeLogoff, GlobalResources.SkypeLogoffServiceName },
                               { ServiceIdentity.WhatsApp, GlobalResources.WhatsAppServiceName },
                               { ServiceIdentity.DropboxLogon, GlobalResources.DropboxLogonServiceName },
                               { ServiceIdentity.Dropbox, GlobalResources.DropboxServiceName },
                               { ServiceIdentity.DropboxLogoff, GlobalResources.DropboxLogoffServiceName },
                               { ServiceIdentity.Facebook, GlobalResources.FacebookServiceName },
                               { ServiceIdentity.FacebookLogon, GlobalResources.FacebookLogonServiceName },
                               { ServiceIdentity.FacebookLogoff, GlobalResources.FacebookLogoffServiceName },
                               { ServiceIdentity.Instagram, GlobalResources.InstagramServiceName },
                               { ServiceIdentity.InstagramLogon, GlobalResources.InstagramLogonServiceName },
                               { ServiceIdentity.InstagramLogoff, GlobalResources.InstagramLogoffServiceName },
                               { ServiceIdentity.Twitter, GlobalResources.TwitterServiceName },
                               { ServiceIdentity.TwitterLogon, GlobalResources.TwitterLogonServiceName },
                               { ServiceIdentity.TwitterLogoff, GlobalResources.TwitterLogoffServiceName },
                           };
            // The field is assigned only after the whole initializer has succeeded, so it is never
            // seen partly filled. A readonly static field can be set only in a static constructor
            // or its declaration, so no other code can replace the dictionary.
            ServiceIdentityStrings = dict;
        }
    }
}
