/*
 * Receives events from the agent process and forwards each to the IAgentCallback, passing the
 * owning ISipAgent in place of the numeric id. It also runs a watchdog thread. Every incoming
 * event signals the first wait handle, which restarts the watchdog's wait. If nothing arrives
 * within the supervision time while the agent is marked started, the watchdog pings it. Dispose
 * signals the second handle, which ends the thread.
 */
using System;
using System.ServiceModel;
using System.Threading;
using qvSipCommon;
using qvSipMgrLib.qvSipAgent;

namespace qvSipMgrLib
{
    public class SipAgentServiceCallback : ISIPPhoneAgentCallback, IDisposable
    {
        #region ISIPPhoneAgentCallback Members

        public void OnLog(UInt16 id, int lv, string msg)
        {
            // Any traffic from the agent counts as a sign of life, so the keep-alive timer is
            // restarted before the event is forwarded.
            ResetPing(0);
            fAgentCallback.OnLog(fAgent, lv, msg);
        }

        public void OnStateChange(UInt16 id, EAgentEvent evt, AgentState state)
        {
            ResetPing(0);
            // Only Started and Stopped change the flag that enables keep-alive pings.
            switch (evt)
            {
                case EAgentEvent.Started:
                    fAgentStarted = true;
                    break;

                case EAgentEvent.Stopped:
                    fAgentStarted = false;
                    break;
            }
            // The manager callback runs before plugin subscribers.
            fAgentCallback.OnStateChange(fAgent, evt, state);

			// call plugin
			var local = StateChange;
			if (local != null)
				local(fAgent, evt, state);
		}

        public void OnVoiceEvaluation(UInt16 id, VoiceEvalResult result)
        {
            ResetPing(0);
            fAgentCallback.OnVoiceEvaluation(fAgent, result);
        }

        public void OnSpeechMarker(UInt16 id, Marker<uint> marker)
        {
            ResetPing(0);
            fAgentCallback.OnSpeechMarker(fAgent, marker);
        }

        public void JitterBufferReport(ushort id, JitterBufferReportData data)
        {
            ResetPing(0);
            fAgentCallback.OnJitterBufferReport(fAgent, data);
        }
        #endregion // ISIPPhoneAgentCallback Members

		#region IDisposable members
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (!_disposed)
			{
				fAgentStarted = false;
				ResetPing(1);
			}
			_disposed = true;
		}

		~SipAgentServiceCallback()
		{
			Dispose(false);
		}

		private bool _disposed;
		#endregion

		public SipAgentServiceCallback(ISipAgent agent, IAgentCallback acb, int pingSuperVisionTimeSec)
		{
			fAgent = agent;
			fAgentCallback = acb;
			// A supervision time of zero or less creates no handles and no thread, so ResetPing
			// does nothing because both slots stay null.
			if (pingSuperVisionTimeSec > 0)
			{
				fPingReset[0] = new AutoResetEvent(false);
				fPingReset[1] = new AutoResetEvent(false);
				ThreadStart watchDogProc = delegate 
				{ 
					bool finished = false;
					while (!finished)
					{
						// WaitAny returns 0 when an event resets the timer, which just loops
						// again. It returns WaitTimeout after 20 × 1000 = 20000 ms of silence, and
						// 1 on disposal.
						int signal = WaitHandle.WaitAny(fPingReset, pingSuperVisionTimeSec*1000); // wait for a ping every n seconds
						switch (signal)
						{
							case WaitHandle.WaitTimeout:
								try
								{
									if (fAgentStarted)
									{
										// Ping errors are ignored here; SipAgent.Ping has already
										// rebuilt its client before rethrowing.
										agent.Ping("Keep Alive");
									}
								} catch {}
								break;
							case 1:
								finished = true;
								break;
						}
					}
				};
				var thread = new Thread(watchDogProc);
				thread.IsBackground = true;
				thread.Start();
			}
		}

		public event StateChanger StateChange;

		/// <summary>
		/// Volatile because it is written by whatever thread delivers events and is read by the
		/// watchdog thread.
		/// </summary>
		private volatile bool fAgentStarted;
		private readonly WaitHandle[] fPingReset = new WaitHandle[2];
		private readonly IAgentCallback fAgentCallback;
		private readonly ISipAgent fAgent;

		private void ResetPing(int index)
		{
			if (fPingReset[index] != null)
				((AutoResetEvent)fPingReset[index]).Set();
		}
	}
}
