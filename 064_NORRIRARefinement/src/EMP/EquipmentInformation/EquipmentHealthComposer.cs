/*
 * Tracks equipment health from decoded device events, AT commands, attach rejects and network
 * error inputs. It reports PossiblyImpaired through CreateIfMoreSevere and Healthy through
 * CreateHealthy. Handler is an endless iterator run by IterativeComposerTask: on each pass it
 * offers a receive task for every input and, while an AT command awaits its response, adds a
 * 180-second timeout. The fields are state shared by the handlers: atCommand and baseTime mark a
 * pending AT command, and callControlState lets the network connect error handler ignore one
 * failure code during a voice call.
 */
namespace NORRIRA.Refinement.EMP.EquipmentInformation
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.Core.Trace;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Contains the composer for the EmpEquipmentHealth information element.
    /// </summary>
    [ComposerModelIdentity("{98B9D7EA-CD40-444a-A2F3-0F2C90CFC481}")]
    [ComposerProducerIdentity(ProducerIdentity.EmpDecoder)]
    [ComposerDependency(MessageIdentity.WpnsDeviceDisconnect)]
    [ComposerDependency(MessageIdentity.WpnsProtocolNoDataTimeout)]
    [ComposerDependency(MessageIdentity.WpnsAtCommand)]
    [ComposerDependency(MessageIdentity.WpnsAtResponse)]
    [ComposerDependency(InformationElementIdentity.NetworkConnectError)]
    [ComposerDependency(InformationElementIdentity.NetworkDisconnectError)]
    [ComposerDependency(InformationElementIdentity.CallControlState)]
    [ComposerDependency(true)]
    [ComposerDependency(MessageIdentity.WpnsDeviceConnect)]
    [ComposerDependency(MessageIdentity.L3EpsAttachReject)]
    [ComposerDependency(MessageIdentity.L3GmmAttachReject)]
    public class EquipmentHealthComposer : NORRIRA.InformationElement.EquipmentHealthComposer
    {
        /// <summary>
        /// The timeout period in seconds.
        /// </summary>
        private const int TimeoutInSeconds = 180;

        /// <summary>
        /// Constant for Generic Mobile Broadband Failure IntuneNetworkConnectError
        /// </summary>
        private const UInt32 GenericMobileBroadbandFailure = 0x80548212;

        // String.Empty instead of null value; required for repeated AT command detection
        private string atCommand;

        /// <summary>
        /// Stores UTC time of the last AT command or disconnect
        /// </summary>
        private UtcTime baseTime;

        /// <summary>
        /// Last call control state seen in context, updated only by OnCallControlState. Until the
        /// first such update it holds the enum's default value, so IsVoiceCallInProgress at start
        /// depends on whether Idle is that default.
        /// </summary>
        private CallControlStateValue callControlState;

        /// <summary>
        /// Gets or sets the last recorded AT command.
        /// </summary>
        private string LastAtCommand
        {
            get { return this.atCommand; }
            set { this.atCommand = value; }
        }

        /// <summary>
        /// Determines if there is a voice call in progress.
        /// </summary>
        private bool IsVoiceCallInProgress
        {
            // Any state other than Idle counts as a call in progress. OnNetworkConnectError reads
            // this only to decide whether to ignore GenericMobileBroadbandFailure.
            get { return this.callControlState != CallControlStateValue.Idle; }
        }

        /// <summary>
        /// Activates the outermost composer task.
        /// </summary>
        /// <returns>The outermost composer task.</returns>
        protected override IComposerTask OnActivate()
        {
            // The iterator from Handler drives the composer. Each task it yields is one wait for
            // the next input or the timeout, and the loop resumes after that task's handler has
            // run.
            return new IterativeComposerTask(this.Handler);
        }

        /// <summary>
        /// Creates the system underlying composer for this model.
        /// </summary>
        /// <returns>The underlying composer for this model.</returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance, so the default composer starts with no pending AT command,
            // no baseTime and a default call control state.
            return new EquipmentHealthComposer();
        }

        /// <summary>
        /// Constructs the composer.
        /// </summary>
        public EquipmentHealthComposer()
        {
            // OnInternalAtCommand and OnInternalAtResponse call Length and Trim on LastAtCommand,
            // which would throw on null, so the empty string serves as the "no pending command"
            // state from the start.
            this.atCommand = string.Empty;
        }

        /// <summary>
        /// Handles the different signaling and timeouts.
        /// </summary>
        /// <returns>The next composer task to process.</returns>
        private IEnumerator<IComposerTask> Handler()
        {
            // The loop never ends, so the composer keeps listening for as long as it is active.
            // The branch is chosen again at the top of each pass, so the handler that ran last
            // decides whether the next wait includes the timeout.
            while (true)
            {
                // A non-null baseTime means an AT command was recorded and no response, connect or
                // timeout has cleared it yet. Only then is the timeout task included.
                if (this.baseTime != null)
                {
                    // The timeout is built from baseTime and TimeoutInSeconds. For example, an AT
                    // command stored at time T with no response or connect gives OnTimeout a
                    // chance to flag the device around T plus 180 seconds. The NetworkConnectError
                    // receive appears twice in this list.
                    yield return ComposerTaskBuilder.Multi(
                        ComposerTaskBuilder.Receive<InternalAtCommand>(msg => msg.IsMessage(MessageIdentity.WpnsAtCommand), this.OnInternalAtCommand),
                        ComposerTaskBuilder.Receive<InternalAtResponse>(msg => msg.IsMessage(MessageIdentity.WpnsAtResponse), this.OnInternalAtResponse),
                        ComposerTaskBuilder.Receive<InternalDeviceDisconnect>(msg => msg.IsMessage(MessageIdentity.WpnsDeviceDisconnect), this.OnInternalDeviceDisconnect),
                        ComposerTaskBuilder.Receive<InternalDeviceConnect>(msg => msg.IsMessage(MessageIdentity.WpnsDeviceConnect), this.OnInternalDeviceConnect),
                        ComposerTaskBuilder.Receive<NetworkConnectError>(ie => ie.IsInformationElement(InformationElementIdentity.NetworkConnectError), this.OnNetworkConnectError),
                        ComposerTaskBuilder.Receive<InternalProtocolNoDataTimeout>(msg => msg.IsMessage(MessageIdentity.WpnsProtocolNoDataTimeout), this.OnInternalProtocolNoDataTimeout),
                        ComposerTaskBuilder.Receive<AttachReject>(msg => msg.IsMessage(MessageIdentity.L3EpsAttachReject), this.OnAttachReject),
                        ComposerTaskBuilder.Receive<GmmAttachReject>(msg => msg.IsMessage(MessageIdentity.L3GmmAttachReject), this.OnGmmAttachReject),
                        ComposerTaskBuilder.Receive<NetworkConnectError>(ie => ie.IsInformationElement(InformationElementIdentity.NetworkConnectError), this.OnNetworkConnectError),
                        ComposerTaskBuilder.Receive<NetworkDisconnectError>(ie => ie.IsInformationElement(InformationElementIdentity.NetworkDisconnectError), this.OnNetworkDisconnectError),
                        ComposerTaskBuilder.Receive<CallControlState>(ie => ie.IsInformationElement(InformationElementIdentity.CallControlState), this.OnCallControlState),
                        ComposerTaskBuilder.Timeout(this.baseTime, TimeSpan.FromSeconds(TimeoutInSeconds), this.OnTimeout));
                }
                else
                {
                    // No AT command is pending here, so the task set holds the same ten receivers
                    // as above but no timeout. The array size must match the ten assignments
                    // below.
                    IComposerTask[] tasks = new IComposerTask[10];

                    tasks[0] = ComposerTaskBuilder.Receive<InternalAtCommand>(msg => msg.IsMessage(MessageIdentity.WpnsAtCommand), this.OnInternalAtCommand);
                    tasks[1] = ComposerTaskBuilder.Receive<InternalAtResponse>(msg => msg.IsMessage(MessageIdentity.WpnsAtResponse), this.OnInternalAtResponse);
                    tasks[2] = ComposerTaskBuilder.Receive<InternalDeviceDisconnect>(msg => msg.IsMessage(MessageIdentity.WpnsDeviceDisconnect), this.OnInternalDeviceDisconnect);
                    tasks[3] = ComposerTaskBuilder.Receive<InternalDeviceConnect>(msg => msg.IsMessage(MessageIdentity.WpnsDeviceConnect), this.OnInternalDeviceConnect);
                    tasks[4] = ComposerTaskBuilder.Receive<InternalProtocolNoDataTimeout>(msg => msg.IsMessage(MessageIdentity.WpnsProtocolNoDataTimeout), this.OnInternalProtocolNoDataTimeout);
                    tasks[5] = ComposerTaskBuilder.Receive<AttachReject>(msg => msg.IsMessage(MessageIdentity.L3EpsAttachReject), this.OnAttachReject);
                    tasks[6] = ComposerTaskBuilder.Receive<GmmAttachReject>(msg => msg.IsMessage(MessageIdentity.L3GmmAttachReject), this.OnGmmAttachReject);
                    tasks[7] = ComposerTaskBuilder.Receive<NetworkConnectError>(ie => ie.IsInformationElement(InformationElementIdentity.NetworkConnectError), this.OnNetworkConnectError);
                    tasks[8] = ComposerTaskBuilder.Receive<NetworkDisconnectError>(ie => ie.IsInformationElement(InformationElementIdentity.NetworkDisconnectError), this.OnNetworkDisconnectError);
                    tasks[9] = ComposerTaskBuilder.Receive<CallControlState>(ie => ie.IsInformationElement(InformationElementIdentity.CallControlState), this.OnCallControlState);

                    yield return ComposerTaskBuilder.Choice(tasks);
                }
            }
        }

        /// <summary>
        /// Called when a WpnsAtCommand is received.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnInternalAtCommand(InternalAtCommand msg)
        {
            // Every message handler does nothing if decoding fails, so undecodable input never
            // changes health or the pending-command state.
            if (msg.TryDecodeMessage())
            {
                // A non-empty LastAtCommand means the previous command never got a response. The
                // new command is treated as a repeat and flagged, whatever its text.
                if (this.LastAtCommand.Length > 0)
                {
                    Tracer.Write(TraceCategory.Business, TraceEventType.Debug, "Repeated at ()", this.LastAtCommand);
                    // On the repeat path only baseTime is cleared. LastAtCommand keeps the older
                    // text, so until a response or connect clears it, every further decoded AT
                    // command takes this branch again and no timeout is armed.
                    this.CreateIfMoreSevere(msg.UtcTime, NORRIRA.Business.EquipmentHealth.PossiblyImpaired);
                    this.baseTime = null;
                }
                else
                {
                    // A decoded message with no command payload leaves the state unchanged.
                    // Nothing is stored and no timeout starts.
                    if (msg.atCommand != null)
                    {
                        this.LastAtCommand = msg.atCommand.stringBuffer.String;
                        // Setting baseTime arms the 180-second timeout on the next pass of
                        // Handler.
                        this.baseTime = msg.UtcTime;
                    }
                }
            }
        }

        /// <summary>
        /// Called when a WpnsAtResponse is received.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnInternalAtResponse(InternalAtResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Both sides are trimmed and compared with ordinal, case-sensitive string
                // equality. For example, "AT+CTZR" would not match, but "at+ctzr " does, and with
                // response "+ctzr: 0" the device is flagged.
                if (this.LastAtCommand.Trim() == "at+ctzr" &&
                        msg.atResponse.ToString().Trim() == "+ctzr: 0")
                {
                    Tracer.Write(TraceCategory.Business, TraceEventType.Debug, "Ct @ctzr time zone configuration not supported");
                    this.CreateIfMoreSevere(msg.UtcTime, NORRIRA.Business.EquipmentHealth.PossiblyImpaired);
                }

                // Any decoded response ends the pending command, flagged or not. This clears the
                // repeat detection and disarms the timeout.
                this.LastAtCommand = string.Empty;
                this.baseTime = null;
            }
        }

        /// <summary>
        /// Called when a WpnsDeviceDisconnect is received.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnInternalDeviceDisconnect(InternalDeviceDisconnect msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only disconnect cause 2 affects health. Other causes are ignored, and the
                // pending-command state is left as it was.
                if (msg.DisconnectCause == 2)
                {
                    Tracer.Write(TraceCategory.Business, TraceEventType.Debug, "Port unexpectedly closed");
                    this.CreateIfMoreSevere(msg.UtcTime, NORRIRA.Business.EquipmentHealth.PossiblyImpaired);
                }
            }
        }

        /// <summary>
        /// Called when a WpnsDeviceConnect is received.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnInternalDeviceConnect(InternalDeviceConnect msg)
        {
            if (msg.TryDecodeMessage())            
            {
                // This is the only place in this class that records Healthy. A connect also resets
                // the pending AT command state, so a command sent before the reconnect can neither
                // time out nor count as a repeat.
                this.CreateHealthy(msg.UtcTime);
                this.LastAtCommand = string.Empty;
                this.baseTime = null;
            }
        }

        /// <summary>
        /// Called when a WpnsProtocolNoDataTimeout is received.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnInternalProtocolNoDataTimeout(InternalProtocolNoDataTimeout msg)
        {
            if (msg.TryDecodeMessage())
            {
                Tracer.Write(TraceCategory.Business, TraceEventType.Debug, "Protocol no data timeout at ()", msg.Timestamp);
                // Each decoded no-data timeout is reported, without checking or changing the
                // pending-command state.
                this.CreateIfMoreSevere(msg.UtcTime, NORRIRA.Business.EquipmentHealth.PossiblyImpaired);
            }
        }

        /// <summary>
        /// Called when a L3EpsAttachReject is received.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnAttachReject(AttachReject msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Cause 3 alone raises PossiblyImpaired. Causes 6 and 2 are only traced, and any
                // other cause value passes with no trace and no health change.
                if (msg.EmmCause.CauseValue == 3)
                {
                    Tracer.Write(TraceCategory.Business, TraceEventType.Debug, "Attach reject due to", msg.EmmCause.CauseValue);
                    this.CreateIfMoreSevere(msg.UtcTime, NORRIRA.Business.EquipmentHealth.PossiblyImpaired);
                }
                else if (msg.EmmCause.CauseValue == 6 ||
                    msg.EmmCause.CauseValue == 2)
                {
                    Tracer.Write(TraceCategory.Business, TraceEventType.Debug, "Attach reject due to", msg.EmmCause.CauseValue);
                }
            }
        }

        /// <summary>
        /// Called when a L3GmmAttachReject is received.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnGmmAttachReject(GmmAttachReject msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Mirrors OnAttachReject, but reads GmmCause. Value 3 flags the device, 6 and 2
                // are only traced, and others are ignored.
                if (msg.GmmCause.CauseValue == 3)
                {
                    Tracer.Write(TraceCategory.Business, TraceEventType.Debug, "Attach reject due to", msg.GmmCause.CauseValue);
                    this.CreateIfMoreSevere(msg.UtcTime, NORRIRA.Business.EquipmentHealth.PossiblyImpaired);
                }
                else if (msg.GmmCause.CauseValue == 6 ||
                    msg.GmmCause.CauseValue == 2)
                {
                    Tracer.Write(TraceCategory.Business, TraceEventType.Debug, "Attach reject due to", msg.GmmCause.CauseValue);
                }
            }
        }

        /// <summary>
        /// Called when a Timout is received.
        /// </summary>
        /// <param name="t">Timeout.</param>
        private void OnTimeout(Timeout t)
        {
            // Repeats the condition under which Handler arms the timeout, so a timeout after
            // baseTime was cleared reports nothing.
            if (this.baseTime != null)
            {
                Tracer.Write(TraceCategory.Business, TraceEventType.Debug, "Timeout ()", t);
                // The report uses the timeout's own UtcTime rather than baseTime. Clearing both
                // fields afterwards returns Handler to the branch without a timeout until the next
                // AT command.
                this.CreateIfMoreSevere(t.UtcTime, NORRIRA.Business.EquipmentHealth.PossiblyImpaired);
                this.LastAtCommand = string.Empty;
                this.baseTime = null;
            }
        }

        /// <summary>
        /// Called when a NetworkConnectError is received.
        /// Indiciates that an IP NETWORK connection was not succeesful
        /// </summary>
        /// <param name="networkConnectError">The NetworkConnectError protocol message deocder.</param>
        private void OnNetworkConnectError(NetworkConnectError networkConnectError)
        {
            // Unknown serves as the "report nothing" marker. Every path that doesn't set a real
            // state falls through to the final check without a report.
            NORRIRA.Business.EquipmentHealth healthState = NORRIRA.Business.EquipmentHealth.Unknown;

            // If the connect error cause identity is IP
            if (networkConnectError.ErrorCause.Identity == ErrorCauseIdentity.IP)
            {
                healthState = NORRIRA.Business.EquipmentHealth.PossiblyImpaired;

                // A generic mobile broadband failure during a voice call is ignored
                if ((UInt32)networkConnectError.ErrorCause.SubCause == GenericMobileBroadbandFailure && this.IsVoiceCallInProgress)
                {
                    Tracer.Write(TraceCategory.Business, TraceEventType.Debug, "Voice call In progress - ignoring Generic mobile broadband failure");
                    healthState = NORRIRA.Business.EquipmentHealth.Unknown;
                }
                else
                {
                    Tracer.Write(TraceCategory.Business, TraceEventType.Debug, "Intune Network Connect Error");
                }
            }
            else if (networkConnectError.ErrorCause.Identity == ErrorCauseIdentity.MobileBroadband)
            {
                // A mobile broadband error with sub-cause 0xFFFFFFFF is only traced. healthState
                // stays Unknown, so no report follows, and other mobile broadband sub-causes pass
                // silently.
                if ((UInt32)networkConnectError.ErrorCause.SubCause == 0xFFFFFFFF)
                {
                    Tracer.Write(TraceCategory.Business, TraceEventType.Debug, "Module deactivated - unregistered Intune Network Connect Error");
                }
            }

            // Unlike the message handlers, this one calls no TryDecodeMessage. It reads ErrorCause
            // straight from the element.
            if (healthState != NORRIRA.Business.EquipmentHealth.Unknown)
            {
                this.CreateIfMoreSevere(networkConnectError.UtcTime, healthState);
            }
        }

        /// <summary>
        /// Called when a NetworkDisconnectError is received.
        /// Indiciates that an IP NETWORK connection was not succeesful
        /// </summary>
        /// <param name="networkDisconnectError">The NetworkDisconnectError protocol message deocder.</param>
        private void OnNetworkDisconnectError(NetworkDisconnectError networkDisconnectError)
        {
            // Both sides are cast to uint before comparing. Only the IP identity is reported, and
            // other identities are ignored.
            if ((uint)networkDisconnectError.ErrorCause.Identity == (uint)ErrorCauseIdentity.IP)
            {
                Tracer.Write(TraceCategory.Business, TraceEventType.Debug, "Module deactivated - unregistered Intune Network Disconnect Error");
                this.CreateIfMoreSevere(networkDisconnectError.UtcTime, NORRIRA.Business.EquipmentHealth.PossiblyImpaired);
            }
        }

        /// <summary>
        /// Called when a CallControlState is received.
        /// </summary>
        /// <param name="state">The CallControlState protocol message deocder.</param>
        private void OnCallControlState(CallControlState state)
        {
            // Updates from elements not in context are dropped, so the last in-context value stays
            // in force for IsVoiceCallInProgress.
            if (state.InContext)
            {
                this.callControlState = state.Value;
            }
        }
    }
}
