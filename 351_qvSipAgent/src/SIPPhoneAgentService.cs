using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Windows.Forms;
using Ascom.Everest.LogLib.Logging;
using qvSipCommon;
using qvSipVoiceEvaluator;
using VellaNix;

namespace qvSipAgent
{
	/// <summary>
	/// The agent's WCF service: one instance for the process (MainForm hosts it), serving the
	/// ISIPPhoneAgent operations on the soft phone and passing the phone's reports back through the
	/// callback channel of the client that called last. Operations that need the started phone
	/// answer "Phone not started" while it is not (e.g. when the engine's licence check failed).
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, UseSynchronizationContext = false)]
	public class SIPPhoneAgent : ISIPPhoneAgent, IAgentFunc
	{
		private const string CPhoneNotStarted = "Phone not started";

		private readonly ushort fId;
		private readonly Form fWindow;
		private readonly ISoftPhone fPhone;
		private readonly object fCallbackLock = new object();
		private ISIPPhoneAgentCallBack fCallback;
		private IVoiceEvaluator fEvaluator;
		private volatile bool fRegistered;
		private int fCodecs;

		public event LevelStringLogger Logger;

		public SIPPhoneAgent(ushort id, Form window, bool phoneLogs, Func<ushort, bool, IAgentFunc, ISoftPhone> createPhone)
		{
			fId = id;
			fWindow = window;
			fPhone = createPhone(id, phoneLogs, this);
		}

		public ISoftPhone SoftPhone
		{
			get { return fPhone; }
		}

		#region ISIPPhoneAgent

		public void DoPositionWindow(int x, int y)
		{
			Subscribe();
			fWindow.Invoke((MethodInvoker)delegate
			{
				fWindow.Left = x;
				fWindow.Top = y;
			});
		}

		public void SetWindowsState(AgentWindowState windowState)
		{
			Subscribe();
			Logit(Level.Debug, "Window state : " + windowState, false);
			// Closing is only queued, so that the reply leaves before the window closes.
			fWindow.BeginInvoke((MethodInvoker)delegate
			{
				switch (windowState)
				{
					case AgentWindowState.Minimize:
						fWindow.WindowState = FormWindowState.Minimized;
						break;
					case AgentWindowState.Maximize:
						fWindow.WindowState = FormWindowState.Maximized;
						break;
					case AgentWindowState.Normal:
						fWindow.WindowState = FormWindowState.Normal;
						break;
					case AgentWindowState.Hide:
						fWindow.Hide();
						break;
					case AgentWindowState.Show:
						fWindow.Show();
						break;
					case AgentWindowState.Close:
						fWindow.Close();
						break;
				}
			});
		}

		public string Ping(string msg)
		{
			Subscribe();
			Logit(Level.Verbose, "Ping : " + msg, false);
			return msg;
		}

		public AgentState InitEvaluator(string referenceSampleName, EEvaluatorTypes type, bool doEvaluation, ThreadPriority evalPriority, uint playRecDelay)
		{
			Subscribe();
			if (fEvaluator != null)
			{
				fEvaluator.Dispose();
				fEvaluator = null;
			}
			string wavDir = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Recordings");
			try
			{
				switch (type)
				{
					case EEvaluatorTypes.PESQ:
					case EEvaluatorTypes.NextGentPESQ:
						fEvaluator = new PesqEvaluator(fPhone.RecPlayCntrl, referenceSampleName, wavDir,
							eWavPlayMode.InsertPauseAtEnd, doEvaluation, playRecDelay, evalPriority);
						break;
					case EEvaluatorTypes.POLQA_NB:
					case EEvaluatorTypes.POLQA_SWB:
						fEvaluator = new PolqaEvaluator(fPhone.RecPlayCntrl, referenceSampleName, wavDir,
							eWavPlayMode.InsertPauseAtEnd, doEvaluation, playRecDelay, evalPriority, type);
						break;
				}
			}
			catch (Exception e)
			{
				Logit(Level.Error, "InitEvaluator : " + e.Message, true);
				return State(e.Message);
			}
			if (fEvaluator == null)
				return State("No evaluator for " + type);
			fEvaluator.VoiceEvalResult += SendVoiceEvaluation;
			return State(string.Format("Evaluator {0} : {1}", type, referenceSampleName));
		}

		public AgentState Register(Account acnt)
		{
			Subscribe();
			Logit(Level.Info, "Register : " + acnt, true);
			IAccount account = fPhone.Account;
			if (account == null || acnt == null)
				return State(CPhoneNotStarted);
			account.Username = acnt.Username;
			account.Password = acnt.Password;
			account.Domain = acnt.Domain;
			account.DisplayName = acnt.DisplayName;
			account.AuthorizationName = acnt.AuthName;
			account.Enabled = true;
			account.Apply();
			return State("Registering");
		}

		public AgentState DeRegister()
		{
			Subscribe();
			IAccount account = fPhone.Account;
			if (account == null)
				return State(CPhoneNotStarted);
			account.Enabled = false;
			account.Apply();
			return State("Deregistering");
		}

		public AgentState Dial(string user)
		{
			Subscribe();
			Logit(Level.Info, "Dial : " + user, true);
			if (fPhone.Account == null)
				return State(CPhoneNotStarted);
			fPhone.Call.Dial(user);
			return State("Dialing " + user);
		}

		public AgentState Answer()
		{
			Subscribe();
			if (fPhone.Account == null)
				return State(CPhoneNotStarted);
			fPhone.Call.Answer();
			return State("Answered");
		}

		public AgentState Reject(int sipResponseCode)
		{
			Subscribe();
			if (fPhone.Account == null)
				return State(CPhoneNotStarted);
			fPhone.Call.Reject(sipResponseCode);
			return State("Rejected with " + sipResponseCode);
		}

		public AgentState HangUp()
		{
			Subscribe();
			if (fPhone.Account == null)
				return State(CPhoneNotStarted);
			if (fPhone.CallStatus != "NoCall")
				fPhone.Call.Hangup();
			return State("Hung up");
		}

		/// <summary>
		/// Returns "True" when the phone knows the setting and took the value, else "False".
		/// </summary>
		public string PhoneSettings(string setting, string value)
		{
			Subscribe();
			bool done = fPhone.PerformSetting(setting, value);
			Logit(Level.Debug, string.Format("Setting {0} = {1} : {2}", setting, value, done), false);
			return done.ToString();
		}

		public AgentState GetAgentStatus()
		{
			Subscribe();
			return State(null);
		}

		/// <summary>
		/// Enables the codecs whose bits are set in codecs (bit i = SpeechCodec.CodecNames[i]) and
		/// disables the others; allNone true enables all of them, false none.
		/// </summary>
		public AgentState SetCodecs(int codecs, bool? allNone)
		{
			Subscribe();
			List<CodecDescriptor> list = CodecMapper.IntToCodecs(codecs, SpeechCodec.CodecNames);
			foreach (CodecDescriptor c in list)
			{
				if (allNone.HasValue)
					c.Enabled = allNone.Value;
				fPhone.PhoneSettings.set_Value(string.Format("codecs:{0}:enabled", SpeechCodec.CodecMap[c.Name]), c.Enabled ? "1" : "0");
			}
			fPhone.PhoneSettings.Apply();
			fCodecs = CodecMapper.CodecsToInt(list);
			return State("Codecs set");
		}

		public AgentState SetAudioCodecParameter(ECodecTypes codec, byte v)
		{
			Subscribe();
			fPhone.SetAudioCodecParameter(codec, v);
			return State(string.Format("Codec {0} : {1}", codec, v));
		}

		public AgentState StartPlaybackAndEvaluation(ECallDirection direction)
		{
			Subscribe();
			if (fEvaluator == null)
				return State("No evaluator");
			// The called side records first while the calling side plays.
			fEvaluator.StartTrigger(direction == ECallDirection.Incoming, true);
			return State("Playback started");
		}

		public AgentState StopRecordAndPlay()
		{
			Subscribe();
			if (fEvaluator != null)
				fEvaluator.StopRecPlay();
			return State("Playback stopped");
		}

		#endregion

		#region IAgentFunc

		public void SendLiveState(EAgentEvent evt, string info)
		{
			if (evt == EAgentEvent.Registered)
				fRegistered = true;
			else if (evt == EAgentEvent.Unregistered)
				fRegistered = false;
			Logit(Level.Info, string.Format("State : {0} {1}", evt, info), false);
			AgentState state = State(info);
			Callback(cb => cb.OnStateChange(fId, evt, state));
		}

		public void Logit(Level lv, string msg, bool remote)
		{
			LevelStringLogger local = Logger;
			if (local != null)
				local(lv, msg);
			if (remote)
				Callback(cb => cb.OnLog(fId, lv.ID, msg));
		}

		public void SendJitterBufferReport(JitterBufferReportData data)
		{
			Callback(cb => cb.JitterBufferReport(fId, data));
		}

		public void SendSpeechMarker(Marker<uint> marker)
		{
			Callback(cb => cb.OnSpeechMarker(fId, marker));
		}

		#endregion

		private void SendVoiceEvaluation(VoiceEvalResult result)
		{
			Logit(Level.Info, "Voice evaluation : " + result, false);
			Callback(cb => cb.OnVoiceEvaluation(fId, result));
		}

		private AgentState State(string info)
		{
			IAccount account = fPhone.Account;
			return new AgentState
			{
				UserName = account == null ? null : account.Username,
				Registered = fRegistered,
				Codecs = fCodecs,
				CallStatus = fPhone.CallStatus,
				Info = info,
				ConnectAfterIncomming = fPhone.IncomingFlag
			};
		}

		/// <summary>
		/// Remembers the callback channel of the calling client.
		/// </summary>
		private void Subscribe()
		{
			OperationContext context = OperationContext.Current;
			if (context != null)
			{
				lock (fCallbackLock)
					fCallback = context.GetCallbackChannel<ISIPPhoneAgentCallBack>();
			}
		}

		/// <summary>
		/// Calls the client, if one is subscribed; a client that is gone is dropped.
		/// </summary>
		private void Callback(Action<ISIPPhoneAgentCallBack> call)
		{
			ISIPPhoneAgentCallBack cb;
			lock (fCallbackLock)
				cb = fCallback;
			if (cb == null)
				return;
			try
			{
				call(cb);
			}
			catch (Exception e)
			{
				lock (fCallbackLock)
				{
					if (fCallback == cb)
						fCallback = null;
				}
				LevelStringLogger local = Logger;
				if (local != null)
					local(Level.Warning, "Client not reached : " + e.Message);
			}
		}
	}
}
