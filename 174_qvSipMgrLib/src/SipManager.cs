/*
 * Creates and tracks SipAgent instances keyed by id, and serves as their shared IAgentCallback,
 * passing log, state, voice-evaluation, speech-marker and jitter-buffer events on to its own
 * public events. Ids come from an IdManager that hands out 30 ports starting at 45771, and each id
 * is used both as the agent's key and as its TCP port. DeleteAgent removes and disposes an agent
 * and can free its id for reuse.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using qvSipCommon;

namespace qvSipMgrLib
{
	public class SipManager : ISipManager, IAgentCallback
	{
		/// <summary>
		/// The first of the 30 managed ports, so reserved ids run from 45771 to 45800.
		/// </summary>
		private const ushort CAgentStartPort = 45771;

		public event AgentLogger Logger;

		public event StateChanger StateChange;

        public event VoiceEvalResulter VEvalResult;

        public event MarkerCallBack<UInt32> SpeechMarker;

		public event JitterBufferReporter JitterBufferReport;

		public SipManager(string path2AgentExe)
		{
			fPath2AgentExe = path2AgentExe;
		}

		public ISipAgent this[ushort id]
		{
			get
			{
				// Throws KeyNotFoundException for an unknown id.
				return fAgents[id];
			}
		}

		public ISipAgent CreateAgent()
		{
			// Skips reserved ids already taken by agents created with an explicit id; those ids
			// stay marked as reserved. Throws IndexOutOfRangeException once all 30 slots are
			// reserved.
			UInt16 id = fIdMgr.Reserve();
			while (fAgents.ContainsKey(id))
				id = fIdMgr.Reserve();
			return CreateAgent(id);
		}

		public ISipAgent CreateAgent(UInt16 id)
		{
			// An explicit id is not reserved in the IdManager, so it may lie outside the managed
			// range.
			if (fAgents.ContainsKey(id))
				throw new ArgumentException("Agent id already assigned");
			var agent = new SipAgent(this, id, fPath2AgentExe);
			fAgents.Add(agent.Id, agent);
			return agent;
		}

        public ISipAgent CreateAgent(string address, UInt16 id)
        {
            if (fAgents.ContainsKey(id))
                throw new ArgumentException("Agent id already assigned");
            var agent = new SipAgent(this, address, id, fPath2AgentExe);
            fAgents.Add(agent.Id, agent);
            return agent;
        }

		public void DeleteAgent(ISipAgent agent, bool removeReservation)
		{
			if (agent == null)
				throw new ArgumentNullException("agent");
			// Cancel throws ArgumentOutOfRangeException for an id outside the managed range. In
			// that case the agent has already been removed from the table but has not yet been
			// disposed.
			fAgents.Remove(agent.Id);
			if (removeReservation)
				fIdMgr.Cancel(agent.Id);
			agent.Dispose();
		}

		#region IAgentCallback Members
		/// <summary>
		/// The agent argument is the ISipAgent the service callback was built with, which lets
		/// subscribers tell agents apart.
		/// </summary>
		public void OnLog(ISipAgent agent, int lv, string msg)
		{
            // call plugin
            var local = Logger;
            if (local != null)
                local(agent, lv, msg);
		}

		public void OnStateChange(ISipAgent agent, EAgentEvent evt, AgentState state)
		{
            // call plugin
            var local = StateChange;
            if (local != null)
                local(agent, evt, state);
		}

        public void OnVoiceEvaluation(ISipAgent agent, VoiceEvalResult result)
        {
            // call plugin
            var local = VEvalResult;
            if (local != null)
                local(agent, result);
        }

        public void OnSpeechMarker(ISipAgent agent, Marker<UInt32> marker)
        {
            // call plugin
            var local = SpeechMarker;
            if (local != null)
                local(agent, marker);
        }

        public void OnJitterBufferReport(ISipAgent agent, JitterBufferReportData data)
		{
			// call plugin
			var local = JitterBufferReport;
			if (local != null)
				local(agent, data);
		}

		#endregion

		#region Helper
		/// <summary>
		/// When killOrclose is true, every process with that name is killed; when false, each is
		/// only asked to close its main window.
		/// </summary>
		public static void CloseProcesses(string name, bool killOrclose)
		{
			Process[] processes = Process.GetProcessesByName(name);
			Array.ForEach(processes, delegate(Process p)
			{
				if (killOrclose)
					p.Kill();
				else
					p.CloseMainWindow();
			});
		}
		#endregion

		private readonly string fPath2AgentExe;
		private readonly Dictionary<UInt16, ISipAgent> fAgents = new Dictionary<ushort, ISipAgent>();
		private readonly IdManager fIdMgr = new IdManager(CAgentStartPort, 30);
	}

    public class IdManager
    {
        public IdManager(UInt16 start, int count)
        {
            fStartId = start;
            fIds = new bool[count];
        }

        /// <summary>
        /// Uses a first-fit scan: with slots 0 and 1 taken and slot 2 free, it marks slot 2 and
        /// returns 45771 + 2 = 45773.
        /// </summary>
        public UInt16 Reserve()
        {
            int result = -1;
            for (int i = 0; i < fIds.Length; i++)
            {
                if (!fIds[i])
                {
                    result = i;
                    fIds[i] = true;
                    break;
                }
            }
            if (result > -1)
                return (UInt16)(fStartId + result);
            throw new IndexOutOfRangeException("No free id found");
        }

        /// <summary>
        /// For example, id 45773 maps to slot 2. Ids below the start, or past start + count - 1,
        /// throw.
        /// </summary>
        public void Cancel(UInt16 id)
        {
            int index = id - fStartId;
            if ((index < 0) || (index >= fIds.Length))
                throw new ArgumentOutOfRangeException("id");
            fIds[index] = false;
        }

        /// <summary>
        /// Frees every slot without checking whether agents still use those ids.
        /// </summary>
        public void Reset()
        {
            for (int i = 0; i < fIds.Length; i++)
            {
                fIds[i] = false;
            }
        }

        private readonly bool[] fIds;
        private readonly UInt16 fStartId;
    }
}
