// Written: the TVP channel's queued actions that stood nowhere (their base, its event data, and the actions the channel,
// its additions and services create), from their callers and from the actions that stand (TvpActionApplyProbe(s),
// TvpActionUpdateCommonControl, TvpActionGetTestCodeVersion).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck;
using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq;

namespace NORRIRA.Equipment.MIVOTO.TVP.Actions
{
    /// <summary>
    /// One step of the TVP channel's action queue (TvpActionList): it is executed when it is first in the queue, gets the
    /// acks the channel receives meanwhile, and ends (Ok, Failed or Timeout) by leaving the queue, which starts the next.
    /// </summary>
    internal abstract class TvpAction
    {
        internal enum ActionState
        {
            New,
            Executing,
            Ok,
            Failed,
            Timeout
        }

        // Guess: the time an action waits for its ack when its creator names none.
        private const double DefaultTimeout = 10000;

        protected TvpAction(TVPChannel channel)
            : this(channel, DefaultTimeout)
        {
        }

        protected TvpAction(TVPChannel channel, double timeout)
        {
            TVPChannel = channel;
            Timeout = timeout;
            State = ActionState.New;
            TimeoutTimer = new System.Timers.Timer(timeout) { AutoReset = false };
            TimeoutTimer.Elapsed += (sender, e) => OnActionHasExecuted(ActionState.Timeout, null);
        }

        internal event ExecutedEventHandler ActionHasExecuted;

        internal TVPChannel TVPChannel { get; private set; }

        internal ActionState State { get; set; }

        /// <summary>Milliseconds the action waits for its ack.</summary>
        internal double Timeout
        {
            get { return m_timeout; }
            set
            {
                m_timeout = value;
                if (TimeoutTimer != null)
                {
                    TimeoutTimer.Interval = value;
                }
            }
        }

        private double m_timeout;

        /// <summary>The ack that ended the action, if an ack did.</summary>
        internal TvpCommandAck ResultAck { get; private set; }

        protected System.Timers.Timer TimeoutTimer { get; private set; }

        internal void Execute()
        {
            lock (this)
            {
                if (State != ActionState.New)
                {
                    return;
                }
                State = ActionState.Executing;
            }
            TimeoutTimer.Start();
            OnExecute();
        }

        internal void AbortExecution()
        {
            OnActionHasExecuted(ActionState.Failed, null);
            TVPChannel.RemoveAction(this);
        }

        protected abstract void OnExecute();

        internal abstract void HandleAck(TvpCommandAck ack);

        protected virtual void OnActionHasExecuted(ActionState state, TvpCommandAck ack)
        {
            lock (this)
            {
                if (State != ActionState.New && State != ActionState.Executing)
                {
                    return;
                }
                State = state;
                ResultAck = ack;
            }
            TimeoutTimer.Stop();
            TVPChannel.RemoveAction(this);
            ExecutedEventHandler handler = ActionHasExecuted;
            if (handler != null)
            {
                handler(this, new TvpActionEventArgs(state, ack));
            }
        }
    }

    internal class TvpActionEventArgs : EventArgs
    {
        internal TvpActionEventArgs(TvpAction.ActionState state, TvpCommandAck ack)
        {
            State = state;
            Ack = ack;
        }

        internal TvpAction.ActionState State { get; private set; }

        internal TvpCommandAck Ack { get; private set; }
    }

    /// <summary>
    /// Sends an ExecuteTestCode request (a common control or test code with its arguments) and ends with its ack.
    /// </summary>
    internal class TvpActionExecuteTestCode : TvpAction
    {
        private readonly TvpTestCodeArgumentsBase m_arguments;
        private byte m_seqNo;

        internal TvpActionExecuteTestCode(TVPChannel channel, TvpTestCodeArgumentsBase arguments)
            : base(channel)
        {
            m_arguments = arguments;
        }

        protected override void OnExecute()
        {
            TvpCommandExecuteTestCodeReq request = new TvpCommandExecuteTestCodeReq(m_arguments);
            m_seqNo = TVPChannel.GetNextSeqNo();
            request.SeqNo = m_seqNo;
            if (!TVPChannel.Send(request))
            {
                OnActionHasExecuted(ActionState.Failed, null);
            }
        }

        internal override void HandleAck(TvpCommandAck ack)
        {
            TvpCommandExecuteTestCodeAck testCodeAck = ack as TvpCommandExecuteTestCodeAck;
            if (testCodeAck != null && testCodeAck.SeqNo == m_seqNo)
            {
                OnActionHasExecuted(testCodeAck.Result == FunctionReturnStatus.Ok ? ActionState.Ok : ActionState.Failed, ack);
            }
        }
    }

    /// <summary>
    /// Switches one PHY probe on or off. Guess: the phone takes a PHY probe's mode as it takes any probe's (SetProbeMode
    /// with the probe's number).
    /// </summary>
    internal class TvpActionApplyPhyProbe : TvpActionApplyProbe
    {
        internal TvpActionApplyPhyProbe(TVPChannel channel, ushort id, bool enabled)
            : base(channel, id, enabled)
        {
        }

        internal TvpActionApplyPhyProbe(TVPChannel channel, PhyProbeId id, bool enabled)
            : base(channel, (ushort)id, enabled)
        {
        }
    }

    /// <summary>
    /// Sets the mode of every PHY probe of the channel's settings (when activating, only of those enabled), all in one
    /// send, and ends when each has been acked.
    /// </summary>
    internal class TvpActionApplyPhyProbes : TvpAction
    {
        private readonly bool m_isActivating;
        private readonly Dictionary<byte, ushort> m_pending = new Dictionary<byte, ushort>();
        private bool m_failed;

        internal TvpActionApplyPhyProbes(TVPChannel channel, bool isActivating)
            : base(channel)
        {
            m_isActivating = isActivating;
        }

        protected override void OnExecute()
        {
            Collection<DataFrame> frames = new Collection<DataFrame>();
            PersistentSettingsBase.ForEachProperty(TVPChannel.MivotoSettings.PhyProbeSettings, value =>
            {
                TvpPhyProbePropertyItem probe = value as TvpPhyProbePropertyItem;
                if (probe != null && (probe.Enabled || !m_isActivating))
                {
                    TvpCommandSetProbeModeReq request = new TvpCommandSetProbeModeReq((TvpProbeId)(ushort)probe.Id, probe.Enabled ? TvpProbeMode.Enable : TvpProbeMode.Disable);
                    request.SeqNo = TVPChannel.GetNextSeqNo();
                    lock (m_pending)
                    {
                        m_pending[request.SeqNo] = (ushort)probe.Id;
                    }
                    frames.Add(request);
                }
            });
            if (frames.Count == 0)
            {
                OnActionHasExecuted(ActionState.Ok, null);
            }
            else if (!TVPChannel.Send(frames))
            {
                OnActionHasExecuted(ActionState.Failed, null);
            }
        }

        internal override void HandleAck(TvpCommandAck ack)
        {
            TvpCommandSetProbeModeAck probeAck = ack as TvpCommandSetProbeModeAck;
            if (probeAck == null)
            {
                return;
            }
            bool done;
            lock (m_pending)
            {
                if (!m_pending.Remove(probeAck.SeqNo))
                {
                    return;
                }
                m_failed |= probeAck.Result != TvpCommandAckResult.OK;
                done = m_pending.Count == 0;
            }
            if (done)
            {
                OnActionHasExecuted(m_failed ? ActionState.Failed : ActionState.Ok, ack);
            }
        }
    }

    /// <summary>
    /// Sends what its creator sends and ends Ok with the first ack its creator recognises.
    /// </summary>
    internal class TvpActionGeneric : TvpAction
    {
        private readonly Func<bool> m_send;
        private readonly Func<TvpCommandAck, bool> m_isAnswer;

        internal TvpActionGeneric(TVPChannel channel, Func<bool> send, Func<TvpCommandAck, bool> isAnswer)
            : base(channel)
        {
            m_send = send;
            m_isAnswer = isAnswer;
        }

        protected override void OnExecute()
        {
            if (!m_send())
            {
                OnActionHasExecuted(ActionState.Failed, null);
            }
        }

        internal override void HandleAck(TvpCommandAck ack)
        {
            if (m_isAnswer(ack))
            {
                OnActionHasExecuted(ActionState.Ok, ack);
            }
        }
    }
}

namespace NORRIRA.Equipment.MIVOTO.TVP.Actions
{
    /// <summary>
    /// Written from its callers (the channel, the TPV addition and the probe control addition): switches the log point
    /// timer of a probe on or off, by the log point timer test code (1 on, 2 off) with the probe's number, as the probe
    /// actions configure a probe's log point (TvpActionApplyProbes), and keeps the channel's list of active timers.
    /// </summary>
    internal class TvpActionEnableLogPointTimer : TvpActionExecuteTestCode
    {
        private readonly TvpProbeId m_probeId;
        private readonly bool m_enable;

        internal TvpActionEnableLogPointTimer(TVPChannel channel, TvpProbeId probeId, bool enable)
            : base(channel, Arguments(probeId, enable))
        {
            m_probeId = probeId;
            m_enable = enable;
        }

        internal TvpActionEnableLogPointTimer(TVPChannel channel, ushort probeId, bool enable)
            : this(channel, (TvpProbeId)probeId, enable)
        {
        }

        private static TvpTestCodeArgumentsBase Arguments(TvpProbeId probeId, bool enable)
        {
            TvpTestCodeArguments arguments = new TvpTestCodeArguments(CallbackId.LogPointTimer, (ushort)(enable ? 1 : 2));
            arguments.AddArgument(new TvpTestCodeArgument((uint)probeId));
            return arguments;
        }

        protected override void OnActionHasExecuted(ActionState state, TvpCommandAck ack)
        {
            if (state == ActionState.Ok)
            {
                TVPChannel.ActiveLogPointTimersUpdate(m_enable, m_probeId);
            }
            base.OnActionHasExecuted(state, ack);
        }
    }
}
