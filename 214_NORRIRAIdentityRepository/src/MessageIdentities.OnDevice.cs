namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// The identities of 106's MTSI messages that its files name through MessageIdentities.
    /// </summary>
    public static partial class MessageIdentities
    {
        public const MessageIdentity OnDeviceVoipCallHangupRequest = MessageIdentity.OnDeviceVoipCallHangupRequest;
        public const MessageIdentity OnDeviceQueryAudioCodecResponseSuccess = MessageIdentity.OnDeviceQueryAudioCodecResponseSuccess;
        public const MessageIdentity OnDeviceVoipAnswerResponseSuccess = MessageIdentity.OnDeviceVoipAnswerResponseSuccess;
        public const MessageIdentity OnDeviceSessionEventReport = MessageIdentity.OnDeviceSessionEventReport;
        public const MessageIdentity OnDeviceSpeechSentenceConfigurationResponseFailure = MessageIdentity.OnDeviceSpeechSentenceConfigurationResponseFailure;
        // 069 (the on-device HTTP IP service information composer): the HTTP GET log reports.
        public const MessageIdentity OnDeviceHttpGetLogReportIdentity = MessageIdentity.OnDeviceHttpGetLogReport;
        public const MessageIdentity OnDeviceHttpGetVer2LogReportIdentity = MessageIdentity.OnDeviceHttpGetVer2LogReport;
    }
}
