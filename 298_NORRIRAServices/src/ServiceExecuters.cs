using NORRIRA.ServiceModel;
using NORRIRA.Services.Settings;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Services
{
    // The executers that the services of this assembly run, one for each service: an equipment's executer implements
    // the interface of the service it offers and registers itself under it. Each runs a session on the service's settings set
    // and returns the service's session result.

    public interface IATExecuter : IServiceExecuter<ATSettings, SessionResult>
    {
    }

    public interface IAnswerExecuter : IServiceExecuter<AnswerSettingsParameters, SessionResult>
    {
    }

    public interface IAvailableBandwidthMeasurementExecuter : IServiceExecuter<AvailableBandwidthMeasurementSettings, SessionResult>
    {
    }

    public interface IDialExecuter : IServiceExecuter<DialSettingsParameters, SessionResult>
    {
    }

    public interface IEmailReceiveExecuter : IServiceExecuter<EmailReceiveSettings, EmailReceiveSessionResult>
    {
    }

    public interface IEmailSendExecuter : IServiceExecuter<EmailSendSettings, EmailSendSessionResult>
    {
    }

    public interface IFtpDownloadExecuter : IServiceExecuter<FtpDownloadSettings, FtpDownloadSessionResult>
    {
    }

    public interface IFtpUploadExecuter : IServiceExecuter<FtpUploadSettings, FtpUploadSessionResult>
    {
    }

    public interface IHangUpExecuter : IServiceExecuter<HangUpSettingsParameters, SessionResult>
    {
    }

    public interface IHttpGetExecuter : IServiceExecuter<HttpGetSettings, HttpGetSessionResult>
    {
    }

    public interface IHttpPostExecuter : IServiceExecuter<HttpPostSettings, HttpPostSessionResult>
    {
    }

    public interface IMmsNotificationExecuter : IServiceExecuter<MmsNotificationSettings, MmsNotificationSessionResult>
    {
    }

    public interface IMmsReceiveConcreteExecuter : IServiceExecuter<MmsReceiveConcreteSettings, MmsReceiveConcreteSessionResult>
    {
    }

    public interface IMmsSendExecuter : IServiceExecuter<MmsSendSettings, MmsSendSessionResult>
    {
    }

    public interface INetworkBandwidthExecutor : IServiceExecuter<NetworkBandwidthSettings, NetworkBandwidthSessionResult>
    {
    }

    public interface INetworkConnectExecuter : IServiceExecuter<NetworkConnectSettings, NetworkConnectSessionResult>
    {
    }

    public interface INetworkDisconnectExecuter : IServiceExecuter<NetworkDisconnectSettings, NetworkDisconnectSessionResult>
    {
    }

    public interface IPSAttachExecuter : IServiceExecuter<PSAttachSettings, SessionResult>
    {
    }

    public interface IPSDetachExecuter : IServiceExecuter<PSDetachSettings, SessionResult>
    {
    }

    public interface IPesqExecuter : IServiceExecuter<PesqSettings, PesqSessionResult>
    {
    }

    public interface IPttAddRecipientExecuter : IServiceExecuter<PttAddRecipientSettings, SessionResult>
    {
    }

    public interface IPttDisableExecuter : IServiceExecuter<PttDisableSettings, SessionResult>
    {
    }

    public interface IPttEnableExecuter : IServiceExecuter<PttEnableSettings, SessionResult>
    {
    }

    public interface IPttEndCallExecuter : IServiceExecuter<PttEndCallSettings, SessionResult>
    {
    }

    public interface IPttPressPttButtonExecuter : IServiceExecuter<PttPressPttButtonSettings, SessionResult>
    {
    }

    public interface IPttReceiveAlertExecuter : IServiceExecuter<PttReceiveAlertSettings, PttReceiveAlertSessionResult>
    {
    }

    public interface IPttReleaseFloorExecuter : IServiceExecuter<PttReleaseFloorSettings, SessionResult>
    {
    }

    public interface IPttRequestFloorExecuter : IServiceExecuter<PttRequestFloorSettings, SessionResult>
    {
    }

    public interface IPttSendAlertExecuter : IServiceExecuter<PttSendAlertSettings, PttSendAlertSessionResult>
    {
    }

    public interface IPttStartCallExecuter : IServiceExecuter<PttStartCallSettings, SessionResult>
    {
    }

    public interface IPttStartTeamCallExecuter : IServiceExecuter<PttStartTeamCallSettings, SessionResult>
    {
    }

    public interface ISipRegisterExecuter : IServiceExecuter<SipRegisterSettings, SessionResult>
    {
    }

    public interface ISipUnregisterExecuter : IServiceExecuter<SipUnregisterSettings, SessionResult>
    {
    }

    public interface ISmsReceiveExecuter : IServiceExecuter<SmsReceiveSettings, SmsReceiveSessionResult>
    {
    }

    public interface ISmsSendExecuter : IServiceExecuter<SmsSendSettings, SmsSendSessionResult>
    {
    }

    public interface ISocialNetworkExecuter : IServiceExecuter<SocialNetworkSettings, SocialNetworkSessionResult>
    {
    }

    public interface IStartIPSniffingExecuter : IServiceExecuter<StartIPSniffingSettings, SessionResult>
    {
    }

    public interface IStopIPSniffingExecuter : IServiceExecuter<StopIPSniffingSettings, SessionResult>
    {
    }

    public interface IStreamingExecuter : IServiceExecuter<StreamingSettings, StreamingSessionResult>
    {
    }

    public interface ITraceRouteExecuter : IServiceExecuter<TraceRouteSettings, TraceRouteSessionResult>
    {
    }

    public interface IUdpExecuter : IServiceExecuter<UdpSettings, UdpSessionResult>
    {
    }

    public interface IVideoDialExecuter : IServiceExecuter<VideoDialSettings, SessionResult>
    {
    }

    public interface IVoiceQualityExecuter : IServiceExecuter<VoiceQualitySettings, VoiceQualitySessionResult>
    {
    }

    public interface IVoipVoiceQualityExecuter : IServiceExecuter<VoipVoiceQualitySettings, SessionResult>
    {
    }

    public interface IWapGetExecuter : IServiceExecuter<WapGetSettings, WapGetSessionResult>
    {
    }

    public interface ICodeDomainScanExecuter : IScanExecuter<CodeDomainScanSettings, CodeDomainScanSettings, SessionResult>
    {
    }

    public interface ITimeslotScanExecuter : IScanExecuter<TimeslotScanSettings, TimeslotScanSettings, SessionResult>
    {
    }

    public interface ICpichScanExecuter : IPilotScanExecuterBase<CpichScanSettings, CpichScanSettings, SessionResult>
    {
    }

    // Written: the network scan executer the EMP/MIVOTO phone driver (048) registers its WCDMA network scan as.
    public interface INetworkScanExecuter : IScanExecuter<NetworkScanSettings, NetworkScanSettings, SessionResult>
    {
    }

    public interface IPilotScanExecuter : IPilotScanExecuterBase<PilotScanSettings, PilotScanSettings, SessionResult>
    {
    }

    public interface IPnScanExecuter : IPilotScanExecuterBase<PnScanSettings, PnScanSettings, SessionResult>
    {
    }

    public interface IPreambleScanExecuter : IPilotScanExecuterBase<PreambleScanSettings, PreambleScanSettings, SessionResult>
    {
    }
}
