// The pieces of the Quavilor driver's classes that their callers use and that stood nowhere (constructors, the
// diagnostic channel's activation, the call state's progress text), written from those callers.

namespace NORRIRA.Equipment.Quavilor
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Ccr.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.Quavilor.Messages.Ipc;
    using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM;

    internal partial class DiagnosticChannel
    {
        // How long the activation waits for each answer of the phone.
        private static readonly TimeSpan ActivationStepTimeout = TimeSpan.FromSeconds(5);

        /// <summary>
        /// The channel's start-up on the phone's diagnostic port (its helpers GetMessage and InitializeAtHandler are
        /// used by nothing else): on activation the AT handler is made ready first (not when the phone woke up from
        /// sleep); then the monitor stops the phone's output, starts it, selects the messages the settings name (the log
        /// mask) and the channel is active; a phone that does not answer the start leaves the activation failed.
        /// Guess: the order of the detector's probe (stop, start).
        /// </summary>
        private IEnumerator<ITask> ActivateSequence(bool initializeAtHandler)
        {
            if (initializeAtHandler)
            {
                bool atReady = true;
                yield return new IterativeTask<Action<bool>>(ready => atReady = ready, this.InitializeAtHandler);
                if (!atReady)
                {
                    Tracer.Write(TraceCategory.Default, TraceEventType.Warning, "The AT port did not answer");
                }
            }

            IpcMessageListner listener = new IpcMessageListner(this);
            Port<IpcMessageFrame> responsePort = new Port<IpcMessageFrame>();
            IpcMessageFrame response = null;
            listener.Start();

            this.SendMessage(new StopRequest(this.GetNextIpcSeqNo()));
            yield return GetMessage(responsePort, typeof(StopResponse), ActivationStepTimeout, listener);
            yield return responsePort.Receive(frame => response = frame);

            this.SendMessage(new StartRequest(this.GetNextIpcSeqNo()));
            yield return GetMessage(responsePort, typeof(StartResponse), ActivationStepTimeout, listener);
            yield return responsePort.Receive(frame => response = frame);

            listener.Stop();

            if (response == null || !this.IsChannelOpen)
            {
                Tracer.Write(TraceCategory.Default, TraceEventType.Warning, "The phone did not answer the start request");
                this.ChannelState = ChannelState.ActivationFailed;
                yield break;
            }

            SettingsHandler.SelectAllItems(this);
            this.ChannelState = ChannelState.Active;
        }
    }

    internal partial class SettingsHandler
    {
        internal SettingsHandler(DiagnosticChannel channel)
        {
            m_channel = channel;
        }
    }
}

namespace NORRIRA.Equipment.Quavilor.Additions
{
    using NORRIRA.Core.Synchronization;

    abstract partial class QuavilorAdditionBase
    {
        protected QuavilorAdditionBase(DiagnosticChannel channel, Synchronizer synchronizer)
            : base(synchronizer)
        {
            Channel = channel;
        }
    }
}

namespace NORRIRA.Equipment.Quavilor.Executors
{
    using NORRIRA.Core.Synchronization;
    using NORRIRA.IdentityRepository;

    internal partial class AnswerExecuter
    {
        internal AnswerExecuter(Identity instanceIdentity, DiagnosticChannel channel, Synchronizer synchronizer)
            : base(instanceIdentity, channel, synchronizer, ServiceIdentity.Answer)
        {
        }
    }
}

namespace NORRIRA.Equipment.Quavilor.Settings.PropertyItems
{
    using NORRIRA.Equipment.Quavilor.Messages.Ipc.DM.Enum;

    // The flag constructors these items' parameterless constructors chain to ("in another declaration of this partial
    // class"). Guess: measurements and RF/link state are reported on the timer, configurations on events, as their
    // neighbours are.
    public partial class PhyCellSearchMeasInfo
    {
        public PhyCellSearchMeasInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.PhyCellSearchMeasInfo, ItemMessageType.TimerBased)
        { }
    }

    public partial class L1DownlinkInfo
    {
        public L1DownlinkInfo(bool enabled)
            : base(enabled, LteDataOutCommandType.L1DownlinkInfo, ItemMessageType.TimerBased)
        { }
    }

    public partial class L2DlSchConfig
    {
        public L2DlSchConfig(bool enabled)
            : base(enabled, LteDataOutCommandType.L2DlSchConfig, ItemMessageType.EventBased)
        { }
    }

    public partial class UL1UmtsRfInfo
    {
        public UL1UmtsRfInfo(bool enabled)
            : base(enabled, HspaDataOutCommandType.UL1UmtsRfInfo, ItemMessageType.TimerBased)
        { }
    }

    public partial class UulRachConfigInfo
    {
        public UulRachConfigInfo(bool enabled)
            : base(enabled, HspaDataOutCommandType.UulRachConfigInfo, ItemMessageType.EventBased)
        { }
    }
}
