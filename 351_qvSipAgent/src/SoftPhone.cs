/*
 * Wraps a phone object, turns its events into live-state messages, logs and jitter reports for an
 * agent, and tracks at most one current call. Initialize starts the phone. A valid license report
 * triggers the first AsynStart, and once the phone is started it configures devices, disables
 * audio processing, limits codecs to g711a, starts file logging and leaves the first account
 * disabled. Call events share fCall and fIncomingFlag: a held call makes new incoming calls get
 * rejected, and a disconnect of that call clears it. Clip playback and recording are handed to
 * thread-pool workers after a short delay, so callers return before the phone acts.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using Ascom.Everest.LogLib.Logging;
using VellaNix;
using WaveLib.AudioMixer;
using qvSipAgent.Properties;
using qvSipAgent;
using qvSipCommon;

using qvSipVoiceEvaluator;

namespace qvSipAgent
{
    public partial class SoftPhone : ISoftPhone
    {
        #region prop.

        /// <summary>
        /// Stays null until the phone-started handler assigns the first account to it.
        /// </summary>
        public IAccount Account
        {
            get { return fAccount; }
        }

        //---------------------

        public ICall Call
        {
            // Reading this property has a side effect: when no call is held, it creates one
            // through Phone.Calls.Add and keeps it in fCall. From then on AxPhoneOnIncomingCall
            // rejects incoming calls until that call is disconnected.
            get { if (fCall == null)
                      fCall = Phone.Calls.Add();
                  return fCall; }
        }

        //---------------------

        public string CallStatus
        {
            get
            {
                // Unlike the Call getter, this never creates a call; with none held it just
                // reports the text "NoCall".
                if (fCall == null)
                    return "NoCall";
                else
                    return fCall.Status.ToString();
            }
        }

        //---------------------

        public ISettings PhoneSettings
        {
            get { return fPhone.Settings; }
        }

        //---------------------

        public PhoneClass Phone
        {
            get { return fPhone; }
        }

        //---------------------

		
		public bool PerformSetting(string setting, string value)
        {
            // Only keys the settings store already knows are written, and each value is applied at
            // once. An unknown key changes nothing and returns false.
            if (this.fPhone.Settings.Exists(setting))
            {
                this.fPhone.Settings.set_Value(setting, value);
                this.fPhone.Settings.Apply();
                return true;
            }
            return false;
        }

        //---------------------

        public IRecPlayControl RecPlayCntrl
        {
            get { return fRecPlayCntrl; }
        }

        //---------------------

        public bool IncomingFlag
        {
            get { return fIncomingFlag; }
        }

        //---------------------

        public IAgentFunc Agent
        {
            get {return fAgent; }
        }

        #endregion

        //-------------------------------------------------------------------------------

        public void SetAudioCodecParameter(ECodecTypes codec, byte v)
        {
            // Narrow and Wide first disable the codec selection manager so the fixed mode sticks.
            // Then v goes as a decimal string to amrnb or g722_2_wb respectively; for example, v =
            // 7 sets mode "7".
            switch (codec)
            {
                // Auto hands codec choice back to the selection manager, and v is ignored.
                case ECodecTypes.Auto:
                    this.Phone.Settings.set_Value("codecs:codec_selection_manager:enable", "1");
                    this.Phone.Settings.Apply();
                    break;

                case ECodecTypes.Narrow:
                    this.Phone.Settings.set_Value("codecs:codec_selection_manager:enable", "0");
                    this.Phone.Settings.Apply();
                    this.Phone.SetAudioCodecParameter("amrnb", "mode", v.ToString());
                    break;

                case ECodecTypes.Wide:
                    this.Phone.Settings.set_Value("codecs:codec_selection_manager:enable", "0");
                    this.Phone.Settings.Apply();
                    this.Phone.SetAudioCodecParameter("g722_2_wb", "mode", v.ToString());
                    break;
                default:
                    // Any codec other than Auto, Narrow or Wide throws, and no settings
                    // change.
                    throw new ArgumentOutOfRangeException("codec");
            }
        }

        ///////////////////////////////////////////////////////////////

        public void Initialize()
        {
            fPhone.Initialize();
        }

        //--------------------------------------------

        public void Stop()
        {
            fPhone.Stop(13);
        }

        //--------------------------------------------

        private void AxOnLicenseState(ILicenseStateEvent State)
        {
            Log(Level.Info, "License check finished");
            // The phone is started asynchronously only on a valid license while fPhoneStarted is
            // still false, and the flag keeps AsynStart from running twice. Every other case sends
            // the license state and error code to the agent as LicenseCheckFailedError.
            if (State.LicenseState == ELicenseState.LicenseValid && !fPhoneStarted)
            {
                Phone.AsynStart();
                fPhoneStarted = true;
            }
            else
            {
                Log(Level.Error, string.Format("License error : {0}, {1}", State.LicenseState, State.ErrorCode));
                TaggedStringItems data = new TaggedStringItems();
                data.Add("LicenseState", State.LicenseState.ToString());
                data.Add("ErrorCode", State.ErrorCode.ToString());
                fAgent.SendLiveState(EAgentEvent.LicenseCheckFailedError, data.ToString());
            }
        }

        //--------------------------------------------

        private void AxPhoneOnPhoneStarted()
        {
            // Runs once the asynchronous start completes. Devices are auto-configured first, so
            // the device names logged below reflect that configuration. The names are joined with
            // a trailing ", ".
            Phone.DeviceConfiguration.AutoConfig();
            var arr = new StringBuilder();
            foreach (var dev in Phone.DeviceConfiguration.SystemDevices)
            {
                arr.AppendFormat("{0}, ", dev.Name);
            }
            Log(Level.Debug, string.Format("Dc   : Detected devices : {0}", arr));
            Log(Level.Debug, string.Format("Dc   : SpeakerMode : {0}", Phone.IsSpeakerPhoneMode));

            if (Phone.DeviceConfiguration.HeadsetMicrophone != null)
                Log(Level.Debug, string.Format("Dc   : HsMicro : {0}", Phone.DeviceConfiguration.HeadsetMicrophone.Name));
            if (Phone.DeviceConfiguration.HeadsetSpeaker != null)
                Log(Level.Debug, string.Format("Dc   : HsSpeak : {0}", Phone.DeviceConfiguration.HeadsetSpeaker.Name));
            if (Phone.DeviceConfiguration.SpeakerphoneMicrophone != null)
                Log(Level.Debug, string.Format("Dc   : SpeakerMicro : {0}", Phone.DeviceConfiguration.SpeakerphoneMicrophone.Name));
            if (Phone.DeviceConfiguration.SpeakerphoneSpeaker != null)
                Log(Level.Debug, string.Format("Dc   : SpeakerSpeak : {0}", Phone.DeviceConfiguration.SpeakerphoneSpeaker.Name));

            // The microphone starts muted once the phone is up.
            Phone.Microphone.Mute = true;
            Log(Level.Debug, string.Format("Dc   : Microphone muted"));

            //disable postprocessing as far as possible
            Phone.Settings.set_Value("audio:headset:aec_enabled", "0");
            Phone.Settings.set_Value("audio:headset:audio_in_agc_enabled", "0");
            Phone.Settings.set_Value("audio:headset:noise_reduction", "0");
            Phone.Settings.set_Value("system:network:dtx_enabled", "0");
            Phone.Settings.set_Value("audio:incoming:use_agc", "0");
            //------------------------------------

            Phone.Settings.set_Value("diagnonstics:log_level:Jitter", "1");
            Phone.Settings.set_Value("diagnonstics:log_level:RTP", "1");
            Phone.Settings.set_Value("diagnonstics:log_level:Resip", "1");
            Phone.Settings.set_Value("diagnonstics:log_level:Transport", "1");

            // The RTP port range for proxy0 is written only when the application settings enable
            // it, using the configured minimum and maximum as strings.
            if (Settings.Default.RTPPortRangeEnable)
            {
                Phone.Settings.set_Value("proxies:proxy0:port_range_enable", "1");
                Phone.Settings.set_Value("proxies:proxy0:port_range_min", Settings.Default.RTPPortRangeMin.ToString());
                Phone.Settings.set_Value("proxies:proxy0:port_range_max", Settings.Default.RTPPortRangeMax.ToString());
            }

            // Every codec that SpeechCodec enumerates is disabled, and then g711a alone is
            // re-enabled. The single Apply below commits all the values set so far, including the
            // audio and port settings.
            SpeechCodec.ForAllCodec((s) => Phone.Settings.set_Value(string.Format("codecs:{0}:enabled", s), "0"));
            Phone.Settings.set_Value("codecs:g711a:enabled", "1");
            Phone.Settings.Apply();

            //--------------------------------

            Phone.UserAgent = "[->ASCOM NT SOLOTHURN<-]";
            // Log files go into a PhoneLogs folder beside the executable, named after fId; for
            // example, fId 3 gives "SIPPhoneAgent-3-Log".
            if (fLoggingEnabled)
            {
                if (!Directory.Exists(@".\PhoneLogs"))
                {
                    Directory.CreateDirectory(@".\PhoneLogs");
                }

                ILogger lg = Phone.Logger;
                lg.Level = fPhoneLogLevel;
                String fn = Path.GetDirectoryName(Application.ExecutablePath) + @"\PhoneLogs\" +
                    string.Format("SIPPhoneAgent-{0}-Log", fId);
                lg.Start(fn, 100, (short)0);

            }

            
            // Makes sure at least one account exists before the account at index 1 is read.
            if (Phone.Accounts.Count == 0)
            {
                Phone.Accounts.Add();
            }

            // The account collection is indexed from 1 here, so this is the first account. It is
            // disabled and applied, so it does not register at start.
            fAccount = Phone.Accounts[1];
            fAccount.Enabled = false;
            fAccount.Apply();

            # region Line In settings

            // Skipped when there is no recording mixer. On every recording line that has a
            // selection flag, the line is selected only if its name contains "Line In", and every
            // line's volume is set to 0.
            var mixer = new Mixers(true);
            if (mixer.Recording != null)
            {
                MixerLines ls = mixer.Recording.UserLines;
                foreach (MixerLine l in ls)
                {
                    if (l.ContainsSelected)
                    {
                        l.Selected = l.Name.Contains("Line In");
                    }
                    l.Volume = 0;
                }
            }
            # endregion

            // Logs each codec's name, enable flag, bandwidth range, sampling rate and PESQ.
            // Setting sb.Length to 0 resets the builder for each codec.
            IAudioCodecList l1 = Phone.AudioCodecs;
            StringBuilder sb = new StringBuilder();
            foreach (IAudioCodec c in l1)
            {
                sb.Length = 0;
                sb.AppendFormat("Codec: {0}:{1}:{2}:{3}:{4}:{5}", c.Name,c.Enable, c.MinBandwidth, c.MaxBandwidth, c.SamplingRate, c.PESQ);
                Log(Level.Debug, sb.ToString());
            }

            Log(Level.Info, "Agent started");

        }

        //--------------------------------------------

        private void AxPhoneOnAccountStatus(IAccount account, EAccountStatus status, int sipResponseCode, string sipResponseReason)
        {
            // Every account status change is also logged remotely.
            Log(Level.Debug, string.Format("Account : {0} RC:{1}, Re:{2}", status, sipResponseCode, sipResponseReason), true);

                // CanDial maps to Registered, NotRegistered to Unregistered, and a registration
                // error on listen to SipError carrying the SIP response code and reason. Other
                // statuses are only logged.
                switch (status)
                {
                    case EAccountStatus.AccountStatusCanDial:
                        fAgent.SendLiveState(EAgentEvent.Registered, string.Empty);
                        break;
                    case EAccountStatus.AccountStatusNotRegistered:
                        fAgent.SendLiveState(EAgentEvent.Unregistered, string.Empty);
                        break;
                    case EAccountStatus.AccountStatusRegistrationErrorOccurredOnListen:
                        TaggedStringItems data = new TaggedStringItems();
                        data.Add("SipResponseCode", sipResponseCode.ToString());
                        data.Add("SipResponseReason", sipResponseReason);
                        fAgent.SendLiveState(EAgentEvent.SipError, data.ToString());
                        break;
                }
        }

        //--------------------------------------------

        private void AxPhone_OnReadyToDial()
        {
            Log(Level.Debug, "Ready to dial");
        }

        //--------------------------------------------

        private void AxPhone_OnDialingTimedOut()
        {
            Log(Level.Debug, "Dial timeout");
        }

        //--------------------------------------------

        private void AxPhone_OnRequestToChangeCallOptions(EConnectivityMode audioMode, EConnectivityMode videoMode, ref bool accept)
        {
            Log(Level.Debug, "Change call options : " + audioMode, true);
            // Every request to change the call options is declined.
            accept = false;
        }

        //--------------------------------------------

        private void AxPhone_OnDhcpOptionsResult(IDhcpOptionsResult result)
        {
            Log(Level.Debug, "Dhcp options result : " + result.ResponseText);
        }

        //--------------------------------------------

        private void AxPhoneOnCallStatus(ICall call, ECallStatus status)
        {
            Log(Level.Debug, "Call status : " + status, true);
            // On connect, the remote address and display name go to the agent as Connected. A
            // disconnected status is only logged here; the Disconnected live state comes from
            // AxPhoneOnCallDisconnected. Both cases clear fIncomingFlag.
            if (status == ECallStatus.CallStatusConnected)
            {
                TaggedStringItems data = new TaggedStringItems();
                data.Add("RemoteAddress", call.RemoteAddress);
                data.Add("RemoteDisplayName", call.RemoteDisplayName);
                fAgent.SendLiveState(EAgentEvent.Connected, data.ToString());
                fIncomingFlag = false;
            }
            if (status == ECallStatus.CallStatusDisconnected)
            {
                TaggedStringItems data = new TaggedStringItems();
                data.Add("RemoteAddress", call.RemoteAddress);
                data.Add("RemoteDisplayName", call.RemoteDisplayName);
                data.Add("CallStatus", call.Status.ToString());
                fAgent.Logit(Level.Info, string.Format("Call Status : {0}", data), true);
 
                fIncomingFlag = false;
            }

        }

        //--------------------------------------------

        private void AxPhone_OnNetworkStatus(ENetworkStatus status)
        {
            Log(Level.Debug, "Network status : " + status, true);
        }

        //--------------------------------------------

        private void AxPhoneOnIncomingCall(ICall call, ISipSignal sipsignal)
        {
            TaggedStringItems data = new TaggedStringItems();
            data.Add("LocalUserName", call.Account.Username);
            data.Add("RemoteAddress", call.RemoteAddress);
            data.Add("RemoteDisplayName", call.RemoteDisplayName);
            data.Add("CallStatus", call.Status.ToString());
            Log(Level.Debug, "Incoming call : " + data, true);
            // Only one call is kept. While fCall is set, the new call is rejected with SIP 486
            // (Busy Here). Otherwise it becomes the current call, is marked incoming, and is
            // announced to the agent as Incomming.
            if (fCall != null)
            {
                call.Reject(486);
            }
            else
            {
                fCall = call;
                fIncomingFlag = true;
                fAgent.SendLiveState(EAgentEvent.Incomming, data.ToString());
            }
        }

        //--------------------------------------------

        private void AxPhoneOnCallDisconnected(ICall call, EDisconnectReason reason, ISipSignal sipSignal)
        {
            // The reason and status are read before the call is deleted below, while the call
            // object is still present in Phone.Calls.
            TaggedStringItems data = new TaggedStringItems();
            data.Add("Reason", reason.ToString());
            data.Add("CallStatus", call.Status.ToString());
            fAgent.SendLiveState(EAgentEvent.Disconnected, data.ToString());
            // The call is deleted here, and fCall is cleared when it holds this call, so that the
            // next incoming call is accepted again.
            Phone.Calls.Delete(call);
            if (call == fCall)
                fCall = null;
        }

        //--------------------------------------------

        private void AxPhoneOnJitterBufferReport(ICall Call, IJitterBufferReportEvent report)
        {
            // Copies the report into JitterBufferReportData. Each collection field is cast element
            // by element into a uint array.
            var jbd = new JitterBufferReportData
            {
                AveragePacketsInJB = report.AveragePacketsInJB,
                AvgPlayoutDelay = report.AvgPlayoutDelay,
                DecodingErrors = report.DecodingErrors.Cast<uint>().ToArray(),
                EstimatedJitter = report.EstimatedJitter,
                FirstRtpSeq = report.FirstRtpSeq,
                LostPackets = report.LostPackets.Cast<uint>().ToArray(),
                MaxPlayoutDelay = report.MaxPlayoutDelay,
                MinPlayoutDelay = report.MinPlayoutDelay,
                Overruns = report.Overruns.Cast<uint>().ToArray(),
                PacketCount = report.PacketCount,
                SizeIncreases = report.SizeIncreases.Cast<uint>().ToArray(),
                SSRC = report.SSRC,
                Underruns = report.Underruns.Cast<uint>().ToArray()
                
            };
            // The copied report goes to the agent as a jitter buffer report.
            fAgent.SendJitterBufferReport(jbd);
        }

        //---------------------------------------------

        internal void Log(Level lv, string msg)
        {
            // Local-only logging: remote is false. All logging in this class goes through
            // fAgent.Logit.
            Log(lv, msg,false);
        }

        //---------------------------------------------

        internal void Log(Level lv, string msg, bool remote)
        {
            fAgent.Logit(lv, msg, remote);
        }

        //---------------------------------------------

        private readonly PhoneClass fPhone;
        /// <summary>
        /// Set once, when the phone is first started after a valid license.
        /// </summary>
        private bool fPhoneStarted;
        private IAccount fAccount;
        /// <summary>
        /// Current call. It is set by the Call getter or by an accepted incoming call, and cleared
        /// when that call is disconnected.
        /// </summary>
        private ICall fCall;
        /// <summary>
        /// Identifies this phone instance in its log file name.
        /// </summary>
        internal readonly UInt16 fId;
        private readonly bool fLoggingEnabled;
        private readonly IAgentFunc fAgent;
        private readonly IRecPlayControl fRecPlayCntrl;
        /// <summary>
        /// True from an accepted incoming call until that call connects or disconnects.
        /// </summary>
        private bool fIncomingFlag;
        /// <summary>
        /// Applied to the phone logger only when logging is enabled.
        /// </summary>
        private ELogLevel fPhoneLogLevel;

        //---------------------------------------------

        private void StartStreamingSoundClip(string name)
        {
            //A bit of a HACK: if we start sound clip immediately after switching work modes - the sound is not played 
            // when work modes are inbound or both.
            // Perhaps some events need to be processed before.
            // So we start a playback in two stages: 
            //      first start playback on a workiing thread after a short delay
            //      expecting this delay to be enough for previous operation to complete

            ThreadPool.QueueUserWorkItem((o) =>
            {
                Thread.Sleep(100);
                // The worker cannot return a result, so the media file error from the start is
                // only logged; the caller never sees it.
                EMediaFileError ret = default(EMediaFileError);
                Phone.StartStreamingSoundClip(name, out ret, true, false);
                Log(Level.Debug, "Streaming feed state : " + ret);
            });
        }

        //-------------------------------------------------------------------------------

        private void StopStreamingSoundClip()
        {
            // Stopping also runs on a pool thread after 50 ms, so this method returns before
            // playback actually stops.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                Thread.Sleep(50);
                Phone.StopStreamingSoundClip();
            }
            );
        }

        //-------------------------------------------------------------------------------

        private void StartClipRecording(string path)
        {
            ThreadPool.QueueUserWorkItem((o) =>
            {
                Thread.Sleep(50);
                // Recording to path starts after 50 ms on a pool thread, and its outcome is not
                // checked or reported.
                Phone.StartRecording(path, (short)0, (short)0, (short)0);
            });
        }

        //-------------------------------------------------------------------------------

        private void StopClipRecording()
        {
            ThreadPool.QueueUserWorkItem((o) =>
            {
                Thread.Sleep(50);
                // Recording likewise stops only after the delay, on a worker thread.
                Phone.StopRecording();
            });
        }

    }
}
