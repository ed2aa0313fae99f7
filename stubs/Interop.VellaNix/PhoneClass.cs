// Stand-in for the VellaNix SIP phone engine (a native COM soft phone SDK reached through its
// interop assembly; part 197 holds the COM declarations, which need the engine registered on
// Windows). It gives the members that qvSipAgent calls, as plain managed code without SIP stack,
// network or sound devices. No licence key is ever accepted: Initialize reports the licence as
// not found, as the engine does without a key, so the phone is never started.
using System;
using System.Collections;
using System.Collections.Generic;

namespace VellaNix
{
    public delegate void _IPhoneEvents_OnLicenseStateEventHandler(ILicenseStateEvent State);
    public delegate void _IPhoneEvents_OnPhoneStartedEventHandler();
    public delegate void _IPhoneEvents_OnAccountStatusEventHandler(IAccount Account, EAccountStatus Status, int SipResponseCode, string SipResponseReason);
    public delegate void _IPhoneEvents_OnReadyToDialEventHandler();
    public delegate void _IPhoneEvents_OnDialingTimedOutEventHandler();
    public delegate void _IPhoneEvents_OnRequestToChangeCallOptionsEventHandler(EConnectivityMode AudioMode, EConnectivityMode VideoMode, ref bool Accept);
    public delegate void _IPhoneEvents_OnDhcpOptionsResultEventHandler(IDhcpOptionsResult Result);
    public delegate void _IPhoneEvents_OnCallStatusEventHandler(ICall Call, ECallStatus Status);
    public delegate void _IPhoneEvents_OnNetworkStatusEventHandler(ENetworkStatus Status);
    public delegate void _IPhoneEvents_OnIncomingCallEventHandler(ICall Call, ISipSignal SipSignal);
    public delegate void _IPhoneEvents_OnCallDisconnectedEventHandler(ICall Call, EDisconnectReason Reason, ISipSignal SipSignal);
    public delegate void _IPhoneEvents_OnJitterBufferReportEventHandler(ICall Call, IJitterBufferReportEvent Report);

    public class PhoneClass
    {
        private readonly Settings fSettings = new Settings();
        private readonly CallList fCalls;
        private readonly AccountList fAccounts = new AccountList();
        private readonly DeviceConfiguration fDevices = new DeviceConfiguration();
        private readonly Microphone fMicrophone = new Microphone();
        private readonly PhoneLogger fLogger = new PhoneLogger();
        private readonly AudioCodecList fAudioCodecs = new AudioCodecList();
        private string fLicenseKey;

        public PhoneClass()
        {
            fCalls = new CallList(this);
        }

        public event _IPhoneEvents_OnLicenseStateEventHandler OnLicenseState;
        public event _IPhoneEvents_OnPhoneStartedEventHandler OnPhoneStarted;
        public event _IPhoneEvents_OnAccountStatusEventHandler OnAccountStatus;
        public event _IPhoneEvents_OnReadyToDialEventHandler OnReadyToDial;
        public event _IPhoneEvents_OnDialingTimedOutEventHandler OnDialingTimedOut;
        public event _IPhoneEvents_OnRequestToChangeCallOptionsEventHandler OnRequestToChangeCallOptions;
        public event _IPhoneEvents_OnDhcpOptionsResultEventHandler OnDhcpOptionsResult;
        public event _IPhoneEvents_OnCallStatusEventHandler OnCallStatus;
        public event _IPhoneEvents_OnNetworkStatusEventHandler OnNetworkStatus;
        public event _IPhoneEvents_OnIncomingCallEventHandler OnIncomingCall;
        public event _IPhoneEvents_OnCallDisconnectedEventHandler OnCallDisconnected;
        public event _IPhoneEvents_OnJitterBufferReportEventHandler OnJitterBufferReport;

        public ISettings Settings { get { return fSettings; } }
        public ICallList Calls { get { return fCalls; } }
        public IAccountList Accounts { get { return fAccounts; } }
        public IDeviceConfiguration DeviceConfiguration { get { return fDevices; } }
        public IMicrophone Microphone { get { return fMicrophone; } }
        public ILogger Logger { get { return fLogger; } }
        public IAudioCodecList AudioCodecs { get { return fAudioCodecs; } }
        public bool IsSpeakerPhoneMode { get; set; }
        public string UserAgent { get; set; }

        public void SetLicenseKey(string Key)
        {
            fLicenseKey = Key;
        }

        /// <summary>
        /// Checks the licence and reports the result through OnLicenseState. No key is valid here.
        /// </summary>
        public void Initialize()
        {
            var state = new LicenseStateEvent
            {
                LicenseState = fLicenseKey == null ? ELicenseState.LicenseNotFound : ELicenseState.LicenseInvalid,
                ErrorCode = 1
            };
            OnLicenseState?.Invoke(state);
        }

        public void AsynStart()
        {
            OnPhoneStarted?.Invoke();
        }

        public void Stop(int Time = 13)
        {
            fCalls.Clear();
        }

        /// <summary>No sound device here: the clip is not streamed.</summary>
        public void StartStreamingSoundClip(string Path, out EMediaFileError ErrorCode, bool LoopClip = true, bool SendToSpeaker = true)
        {
            ErrorCode = System.IO.File.Exists(Path) ? EMediaFileError.eeNoDevice : EMediaFileError.eeFileNotFound;
        }

        public void StopStreamingSoundClip()
        {
        }

        public void StartRecording(string Path, short Width = 0, short Height = 0, short FrameRate = 0)
        {
        }

        public void StopRecording()
        {
        }

        public void SetAudioCodecParameter(string CodecName, string ParameterName, string ParameterValue)
        {
            fSettings.set_Value(string.Format("codecs:{0}:{1}", CodecName, ParameterName), ParameterValue);
        }

        internal void RaiseCallStatus(ICall call, ECallStatus status)
        {
            OnCallStatus?.Invoke(call, status);
        }
    }

    public interface ISettings
    {
        bool Exists(string Name);
        string get_Value(string Name);
        void set_Value(string Name, string Value);
        void Apply();
    }

    /// <summary>
    /// Settings by name. Values set are taken over by Apply; until then Exists and get_Value see the
    /// applied ones. Names become known when first set.
    /// </summary>
    internal sealed class Settings : ISettings
    {
        private readonly Dictionary<string, string> fApplied = new Dictionary<string, string>();
        private readonly Dictionary<string, string> fPending = new Dictionary<string, string>();

        public bool Exists(string Name) { lock (fApplied) return fApplied.ContainsKey(Name) || fPending.ContainsKey(Name); }

        public string get_Value(string Name)
        {
            lock (fApplied)
            {
                string v;
                return fApplied.TryGetValue(Name, out v) ? v : null;
            }
        }

        public void set_Value(string Name, string Value) { lock (fApplied) fPending[Name] = Value; }

        public void Apply()
        {
            lock (fApplied)
            {
                foreach (var kv in fPending)
                    fApplied[kv.Key] = kv.Value;
                fPending.Clear();
            }
        }
    }

    public interface IAccount
    {
        string Username { get; set; }
        string Password { get; set; }
        string Domain { get; set; }
        string DisplayName { get; set; }
        string AuthorizationName { get; set; }
        bool Enabled { get; set; }
        void Apply();
    }

    internal sealed class Account : IAccount
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string Domain { get; set; }
        public string DisplayName { get; set; }
        public string AuthorizationName { get; set; }
        public bool Enabled { get; set; }
        public void Apply() { }
    }

    public interface IAccountList : IEnumerable
    {
        int Count { get; }
        IAccount this[int Index] { get; }
        IAccount Add();
    }

    /// <summary>Accounts are counted from 1.</summary>
    internal sealed class AccountList : IAccountList
    {
        private readonly List<IAccount> fItems = new List<IAccount>();
        public int Count { get { return fItems.Count; } }
        public IAccount this[int Index] { get { return fItems[Index - 1]; } }
        public IAccount Add() { var a = new Account(); fItems.Add(a); return a; }
        public IEnumerator GetEnumerator() { return fItems.GetEnumerator(); }
    }

    public interface ICall
    {
        ECallStatus Status { get; }
        string RemoteAddress { get; }
        string RemoteDisplayName { get; }
        IAccount Account { get; }
        void Dial(string Address);
        void Answer();
        void Reject(int SipResponseCode);
        void Hangup();
    }

    /// <summary>A call without network: dialing goes no further than the dialing state.</summary>
    internal sealed class Call : ICall
    {
        private readonly PhoneClass fPhone;
        public Call(PhoneClass phone) { fPhone = phone; Status = ECallStatus.CallStatusIdle; }
        public ECallStatus Status { get; private set; }
        public string RemoteAddress { get; private set; }
        public string RemoteDisplayName { get; private set; }
        public IAccount Account { get; internal set; }
        public void Dial(string Address) { RemoteAddress = Address; SetStatus(ECallStatus.CallStatusDialing); }
        public void Answer() { }
        public void Reject(int SipResponseCode) { SetStatus(ECallStatus.CallStatusDisconnected); }
        public void Hangup() { SetStatus(ECallStatus.CallStatusDisconnected); }
        private void SetStatus(ECallStatus status) { Status = status; fPhone.RaiseCallStatus(this, status); }
    }

    public interface ICallList : IEnumerable
    {
        int Count { get; }
        ICall Add();
        void Delete(ICall Call);
    }

    internal sealed class CallList : ICallList
    {
        private readonly PhoneClass fPhone;
        private readonly List<ICall> fItems = new List<ICall>();
        public CallList(PhoneClass phone) { fPhone = phone; }
        public int Count { get { return fItems.Count; } }
        public ICall Add() { var c = new Call(fPhone); fItems.Add(c); return c; }
        public void Delete(ICall Call) { fItems.Remove(Call); }
        public void Clear() { fItems.Clear(); }
        public IEnumerator GetEnumerator() { return fItems.GetEnumerator(); }
    }

    public interface IDevice
    {
        string Name { get; }
    }

    public interface IDeviceConfiguration
    {
        void AutoConfig();
        IEnumerable<IDevice> SystemDevices { get; }
        IDevice HeadsetMicrophone { get; }
        IDevice HeadsetSpeaker { get; }
        IDevice SpeakerphoneMicrophone { get; }
        IDevice SpeakerphoneSpeaker { get; }
    }

    /// <summary>No sound devices on this machine.</summary>
    internal sealed class DeviceConfiguration : IDeviceConfiguration
    {
        public void AutoConfig() { }
        public IEnumerable<IDevice> SystemDevices { get { return new IDevice[0]; } }
        public IDevice HeadsetMicrophone { get { return null; } }
        public IDevice HeadsetSpeaker { get { return null; } }
        public IDevice SpeakerphoneMicrophone { get { return null; } }
        public IDevice SpeakerphoneSpeaker { get { return null; } }
    }

    public interface IMicrophone
    {
        bool Mute { get; set; }
    }

    internal sealed class Microphone : IMicrophone
    {
        public bool Mute { get; set; }
    }

    public interface ILogger
    {
        ELogLevel Level { get; set; }
        void Start(string FileName, int MBSize, short Files);
    }

    /// <summary>The engine's own log: nothing to log without the engine.</summary>
    internal sealed class PhoneLogger : ILogger
    {
        public ELogLevel Level { get; set; }
        public void Start(string FileName, int MBSize, short Files) { }
    }

    public interface IAudioCodec
    {
        string Name { get; }
        bool Enable { get; }
        int MinBandwidth { get; }
        int MaxBandwidth { get; }
        int SamplingRate { get; }
        int PESQ { get; }
    }

    public interface IAudioCodecList : IEnumerable
    {
    }

    /// <summary>No codecs without the engine.</summary>
    internal sealed class AudioCodecList : IAudioCodecList
    {
        public IEnumerator GetEnumerator() { return new IAudioCodec[0].GetEnumerator(); }
    }

    public interface ILicenseStateEvent
    {
        ELicenseState LicenseState { get; }
        int ErrorCode { get; }
    }

    internal sealed class LicenseStateEvent : ILicenseStateEvent
    {
        public ELicenseState LicenseState { get; set; }
        public int ErrorCode { get; set; }
    }

    public interface IDhcpOptionsResult
    {
        string ResponseText { get; }
    }

    public interface ISipSignal
    {
    }

    public interface IJitterBufferReportEvent
    {
        double AveragePacketsInJB { get; }
        double AvgPlayoutDelay { get; }
        object[] DecodingErrors { get; }
        double EstimatedJitter { get; }
        uint FirstRtpSeq { get; }
        object[] LostPackets { get; }
        uint MaxPlayoutDelay { get; }
        uint MinPlayoutDelay { get; }
        object[] Overruns { get; }
        uint PacketCount { get; }
        object[] SizeIncreases { get; }
        uint SSRC { get; }
        object[] Underruns { get; }
    }

    public enum ELicenseState { LicenseValid, LicenseNotFound, LicenseInvalid, LicenseExpired }

    public enum EAccountStatus
    {
        AccountStatusNotRegistered,
        AccountStatusRegistering,
        AccountStatusCanDial,
        AccountStatusRegistrationErrorOccurredOnListen
    }

    public enum ECallStatus { CallStatusIdle, CallStatusDialing, CallStatusRinging, CallStatusConnected, CallStatusDisconnected }

    public enum EDisconnectReason { DisconnectReasonLocal, DisconnectReasonRemote, DisconnectReasonError }

    public enum EConnectivityMode { ConnectivityModeNone, ConnectivityModeSendReceive }

    public enum ENetworkStatus { NetworkStatusDown, NetworkStatusUp }

    public enum ELogLevel { LogLevelNone, LogLevelError, LogLevelWarning, LogLevelInfo, LogLevelDebug }

    public enum EMediaFileError { eeNoError, eeFileNotFound, eeNoDevice }
}
