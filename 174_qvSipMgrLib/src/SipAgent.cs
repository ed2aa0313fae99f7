/*
 * Controls one external agent process over a duplex WCF net.tcp channel. The constructor builds
 * the endpoint on the given port, and Start launches the executable with that port as its
 * argument, then retries until the channel answers. Each command forwards to the client and caches
 * the returned AgentState. Any failed call rebuilds the client through CreateAgentClient before
 * rethrowing, so the next call uses a fresh channel. Events coming back from the process, and
 * channel faults, pass through the shared SipAgentServiceCallback, which also pings the agent to
 * keep the link alive.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using qvSipCommon;
using qvSipMgrLib.qvSipAgent;

namespace qvSipMgrLib
{
	public class SipAgent : ISipAgent, IDisposable
	{
		/// <summary>
		/// Seconds of silence from the agent after which the service callback's watchdog sends a
		/// keep-alive ping.
		/// </summary>
		private const int CAgentSuperVision = 20;

		public Account RegistrationAccount => fRegistrationAccount;

		public SipAgent(IAgentCallback acb, UInt16 idport, string path2AgentExe)
			: this(acb, "localhost", idport, path2AgentExe)
		{
		}

		public SipAgent(IAgentCallback acb, string address, UInt16 idport, string path2AgentExe)
		{
			fAgentExe = path2AgentExe;
			Id = idport;
			fServiceCallback = new SipAgentServiceCallback(this, acb, CAgentSuperVision);
			fEndPointAddress = new EndpointAddress($"net.tcp://{address}:{Id}/SIPPhoneAgent/TcpAccess");
			// No transport security and no reliable session. Receive allows ten minutes, while
			// open, close and send allow one minute each.
			fTcpBinding = new NetTcpBinding(SecurityMode.None, false)
			{
				Name = "TcpAccess",
				CloseTimeout = TimeSpan.Parse("00:01:00"),
				OpenTimeout = TimeSpan.Parse("00:01:00"),
				ReceiveTimeout = TimeSpan.Parse("00:10:00"),
				SendTimeout = TimeSpan.Parse("00:01:00")
			};
			CreateAgentClient();
		}

		/// <summary>
		/// Builds a new client on the same binding, address and callback instance. The old client
		/// is closed, or aborted if closing throws, because a faulted channel cannot be closed
		/// normally.
		/// </summary>
		private void CreateAgentClient()
		{
			if (fAgentClient != null)
			{
				try
				{
					fAgentClient.Close();
				}
				catch
				{
					fAgentClient.Abort();
				}
			}
			fAgentClient = new SIPPhoneAgentClient(new InstanceContext(fServiceCallback), fTcpBinding, fEndPointAddress);
			// Handlers are attached to each new client, so every rebuilt client reports its own
			// opened, closed and faulted events.
			fAgentClient.InnerDuplexChannel.Faulted += InnerDuplexChannel_Faulted;
			fAgentClient.InnerDuplexChannel.Opened += InnerDuplexChannel_Opened;
			fAgentClient.InnerDuplexChannel.Closed += InnerDuplexChannel_Closed;
		}

		private void InnerDuplexChannel_Closed(object sender, EventArgs e)
		{
			fServiceCallback.OnLog(Id, 1, "WCF channel closed");
		}

		private void InnerDuplexChannel_Opened(object sender, EventArgs e)
		{
			fServiceCallback.OnLog(Id, 1, "WCF channel opened");
		}

		private void InnerDuplexChannel_Faulted(object sender, EventArgs e)
		{
			// A fault is reported as a state change with no AgentState, and it reaches both the
			// manager and any StateChange subscribers.
			fServiceCallback.OnStateChange(Id, EAgentEvent.ChannelFaultedError, null);
		}

		public object UserTag { get; set; }

		public Account DefaultAccount { get; set; }

		public UInt16 Id { get; private set; }

		public AgentState StateAfterFunction => fAgentState;

		/// <summary>
		/// Subscribers attach to the service callback, so they also hear the Started, StartError,
		/// Stopped and fault events raised locally.
		/// </summary>
		public event StateChanger StateChange
		{
			add
			{
				fServiceCallback.StateChange += value;
			}
			remove
			{
				fServiceCallback.StateChange -= value;
			}
		}

		public void Start(AgentWindowState windowState)
		{
			string agentWorkDir;
			string agentExe;
			// A path that exists and contains a colon is used as given. Anything else is resolved
			// relative to the entry assembly's folder, or to the calling assembly's folder when
			// there is no entry assembly.
			if (File.Exists(fAgentExe) && fAgentExe.Contains(":"))
			{
				agentWorkDir = Path.GetDirectoryName(fAgentExe);
				agentExe = Path.GetFileName(fAgentExe);
			}
			else
			{
				Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly();
				string workdir = Path.GetDirectoryName(assembly.Location);
				string relativeworkdir = Path.GetDirectoryName(fAgentExe);
				string fulllWorkdir = Path.GetFullPath(Path.Combine(workdir, relativeworkdir));
				agentWorkDir = fulllWorkdir;
				agentExe = Path.GetFileName(fAgentExe);
			}
			// Launch and handshake run on a pool thread, so Start returns at once; the outcome
			// arrives only as a Started or StartError state change.
			ThreadPool.QueueUserWorkItem(delegate
			{
				ProcessStartInfo startInfo = new ProcessStartInfo(agentExe)
				{
					UseShellExecute = true,
					Verb = "open",
					Arguments = Id.ToString(),
					WorkingDirectory = agentWorkDir
				};
				fAgentProcess = Process.Start(startInfo);
				if (fAgentProcess != null)
				{
					fAgentProcess.WaitForInputIdle();
					// Allows up to five attempts, three seconds apart, and each failure builds a
					// fresh client. This gives the agent roughly fifteen seconds to open its
					// endpoint.
					int counter = 5;
					bool ok = false;
					while (!ok && counter > 0)
					{
						try
						{
							fAgentClient.SetWindowsState(windowState);
							ok = true;
						}
						catch
						{
							counter--;
							Thread.Sleep(3000);
							CreateAgentClient();
						}
					}
					if (ok)
					{
						fServiceCallback.OnStateChange(Id, EAgentEvent.Started, null);
						return;
					}
				}
				// Reached when the process could not be started or when all five attempts failed.
				fServiceCallback.OnStateChange(Id, EAgentEvent.StartError, null);
			});
		}

		public void Stop()
		{
			if (fAgentProcess != null)
			{
				try
				{
					// Asks the agent to close through the channel, then closes its main window. If
					// either step throws, the process is killed, and errors from killing it are
					// ignored.
					fAgentClient.SetWindowsState(AgentWindowState.Close);
					fAgentProcess.CloseMainWindow();
				}
				catch
				{
					try
					{
						fAgentProcess.Kill();
					}
					catch
					{
					}
				}
				fAgentProcess = null;
			}
			// Stopped is raised even when no process was running. It clears the callback's started
			// flag, which halts keep-alive pings, and the client is then rebuilt for a later
			// Start.
			fServiceCallback.OnStateChange(Id, EAgentEvent.Stopped, null);
			CreateAgentClient();
		}

		public string Ping(string msg)
		{
			string result;
			try
			{
				result = fAgentClient.Ping(msg);
			}
			catch
			{
				CreateAgentClient();
				throw;
			}
			return result;
		}

		public void Register(Account account)
		{
			// A null account falls back to DefaultAccount, which may itself be null.
			account = (account ?? DefaultAccount);
			try
			{
				// Each command stores the AgentState the agent returns, which StateAfterFunction
				// then exposes.
				fAgentState = fAgentClient.Register(account);
			}
			catch
			{
				CreateAgentClient();
				throw;
			}
			fServiceCallback.OnLog(Id, 1, StateAfterFunction.ToString());
			// The account is recorded only after the agent accepted the call without throwing.
			fRegistrationAccount = account;
		}

		public void DeRegister()
		{
			try
			{
				fAgentState = fAgentClient.DeRegister();
			}
			catch
			{
				CreateAgentClient();
				throw;
			}
		}

		public void SwitchCodecs(int codecs)
		{
			try
			{
				fAgentState = fAgentClient.SetCodecs(codecs, null);
			}
			catch
			{
				CreateAgentClient();
				throw;
			}
		}

		public void SetAudioCodecParameter(ECodecTypes codec, byte v)
		{
			try
			{
				fAgentState = fAgentClient.SetAudioCodecParameter(codec, v);
			}
			catch
			{
				CreateAgentClient();
				throw;
			}
		}

		public void Dial(string user)
		{
			try
			{
				fAgentState = fAgentClient.Dial(user);
			}
			catch
			{
				CreateAgentClient();
				throw;
			}
		}

		public void Answer()
		{
			try
			{
				fAgentState = fAgentClient.Answer();
			}
			catch
			{
				CreateAgentClient();
				throw;
			}
		}

		public void Reject(int sipResponseCode)
		{
			try
			{
				fAgentState = fAgentClient.Reject(sipResponseCode);
			}
			catch
			{
				CreateAgentClient();
				throw;
			}
		}

		public void Hangup()
		{
			try
			{
				fAgentState = fAgentClient.HangUp();
			}
			catch
			{
				CreateAgentClient();
				throw;
			}
		}

		public string PhoneSettings(string setting, string value)
		{
			string result;
			try
			{
				result = fAgentClient.PhoneSettings(setting, value);
			}
			catch
			{
				CreateAgentClient();
				throw;
			}
			return result;
		}

		public void InitEvaluator(string referenceSampleName, EEvaluatorTypes type, bool doEvaluation, uint playRecDelay, ThreadPriority evalPriority)
		{
			try
			{
				// The argument order differs from this method's own: priority comes before the
				// delay.
				fAgentState = fAgentClient.InitEvaluator(referenceSampleName, type, doEvaluation, evalPriority, playRecDelay);
				// Set only on success; until then, StartPlaybackAndEvaluation and
				// StopRecordAndPlay do nothing.
				fEvaluatorInitialized = true;
			}
			catch
			{
				CreateAgentClient();
				throw;
			}
		}

		public void StartPlaybackAndEvaluation(ECallDirection direction)
		{
			if (fEvaluatorInitialized)
			{
				try
				{
					fAgentState = fAgentClient.StartPlaybackAndEvaluation(direction);
				}
				catch
				{
					CreateAgentClient();
					throw;
				}
			}
		}

		public void StopRecordAndPlay()
		{
			if (fEvaluatorInitialized)
			{
				try
				{
					fAgentState = fAgentClient.StopRecordAndPlay();
				}
				catch
				{
					CreateAgentClient();
					throw;
				}
			}
		}

		#region IDisposable members

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Only explicit disposal releases resources; the finalizer path merely marks the
			// object disposed.
			if (!this._disposed && disposing)
			{
				try
				{
					try
					{
						fAgentClient.Close();
					}
					catch
					{
						fAgentClient.Abort();
					}
					// Disposing the callback stops its watchdog thread. All errors in this block
					// are swallowed, including those from killing a process that has already
					// exited.
					fServiceCallback.Dispose();
					if (fAgentProcess != null)
					{
						fAgentProcess.Kill();
					}
				}
				catch
				{
				}
			}
			this._disposed = true;
		}

		~SipAgent()
		{
			Dispose(false);
		}

		private bool _disposed;

		#endregion

		private readonly string fAgentExe;

		private SIPPhoneAgentClient fAgentClient;

		private Process fAgentProcess;

		private AgentState fAgentState;

		private readonly SipAgentServiceCallback fServiceCallback;

		private readonly EndpointAddress fEndPointAddress;

		private readonly NetTcpBinding fTcpBinding;

		private Account fRegistrationAccount;

		private bool fEvaluatorInitialized;
	}
}
