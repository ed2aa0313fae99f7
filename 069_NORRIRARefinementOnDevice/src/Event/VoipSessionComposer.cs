/*
 * Turns decoded on-device session event reports into VoIP start, end and error records, with the
 * inherited ActiveSession start cause as the only state carried between messages. OnActivate
 * offers a filtered receive of session event reports alongside the base task and routes each match
 * to OnOnDeviceSessionEventReport. That handler switches on the event. Start events open a session
 * only when none is active, and end events close an active one, taking their cause from how it was
 * opened. Most error events close an active session and emit an error, a few emit an error without
 * touching the session, and informational events emit nothing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using Task = System.Threading.Tasks.Task;

namespace NORRIRA.Refinement.OnDevice.Event
{
    /// <summary>
    /// A refinement that takes <see cref="OnDeviceSessionEventReport"/> messages and turns them into VoIP sessions
    /// </summary>
    [ComposerDependency(OnDeviceSessionEventReport.Identity)]
    [ComposerProducerIdentity(ProducerIdentity.Producer)]
    public class VoipSessionComposer : NORRIRA.Refinement.Shared.VoipSessionComposer
    {

        /// <summary>
        /// When the task becomes ready, we wait for an <see cref="OnDeviceSessionEventReport"/>
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            // Choice pairs the inherited base task with a receive whose filter passes only
            // messages carrying the session event report identity.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<OnDeviceSessionEventReport>(msg => msg.IsMessage(OnDeviceSessionEventReport.Identity), OnOnDeviceSessionEventReport),
                BaseComposerTask);
        }

        /// <summary>
        /// Creates a new instance of <see cref="VoipSessionComposer"/>
        /// </summary>
        /// <returns>The newly created instance</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns a new, separate instance, so it does not share this composer's
            // ActiveSession.
            return new VoipSessionComposer();
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502", Justification = "Just a lot of items in the switch")]
        private void OnOnDeviceSessionEventReport(OnDeviceSessionEventReport msg)
        {
            // Reports that fail to decode are dropped, so no record is emitted and ActiveSession
            // is left as it was.
            if (msg.TryDecodeMessage())
            {
                // Event values not named in any case pass through with no effect, since the switch
                // has no default branch.
                switch (msg.SessionEvent)
                {
                    // Normal session end.
                    case SessionEvent.StopEvent:
                        // A stop with no open session is ignored, so a repeated stop cannot emit a
                        // second end record.
                        if (ActiveSession != null)
                        {
                            VoipEndCause cause = VoipEndCause.VoipEnd;
                            // The end cause follows how the session was opened: a start rebuilt
                            // from an RtpReciever event gives ClientEnd, a real SessionStart gives
                            // NorriraEnd, and any other start cause keeps VoipEnd.
                            if (ActiveSession == VoipStartCause.PreviousSessionLost)
                            {
                                cause = VoipEndCause.ClientEnd;
                            }
                            else if (ActiveSession == VoipStartCause.SessionStart)
                            {
                                cause = VoipEndCause.NorriraEnd;
                            }

                            // Clearing ActiveSession before the end record is emitted lets the
                            // next SessionStart or RtpReciever event open a new session.
                            ActiveSession = null;
                            CreateVoipEnd(msg.UtcTime, cause);
                        }
                        break;

                    // Aborted session end.
                    case SessionEvent.AbortEvent:
                        if (ActiveSession != null)
                        {
                            VoipEndCause cause = VoipEndCause.VoipEnd;
                            // Uses the same mapping as a stop, but with the abort variants:
                            // PreviousSessionLost gives ClientAbort and SessionStart gives
                            // NorriraAbort.
                            if (ActiveSession == VoipStartCause.PreviousSessionLost)
                            {
                                cause = VoipEndCause.ClientAbort;
                            }
                            else if (ActiveSession == VoipStartCause.SessionStart)
                            {
                                cause = VoipEndCause.NorriraAbort;
                            }

                            ActiveSession = null;
                            CreateVoipEnd(msg.UtcTime, cause);
                        }
                        break;

                    // Errors within the session, of various types
                    case SessionEvent.BadGain:
                    case SessionEvent.BadInterruptBadFrames:
                        if (ActiveSession != null)
                        {
                            ActiveSession = null;
                            // The text embeds the decoded Cause, formatted with the invariant
                            // culture so it does not vary with the machine locale.
                            CreateVoipError(msg.UtcTime, new ErrorCause(ErrorCauseIdentity.OnDeviceReportCause,
                                string.Format(CultureInfo.InvariantCulture, "On Device Terminated Session on the Client Device because of: {0}", msg.Cause)));
                        }
                        break;

                    // Unlike the terminating errors, OutOfService emits an error even when no
                    // session is active, and it leaves ActiveSession unchanged.
                    case SessionEvent.OutOfService:
                        CreateVoipError(msg.UtcTime, new ErrorCause(ErrorCauseIdentity.OnDeviceReportCause, "On Device Terminated Session on the Client Device because of: OutOfService"));
                        break;

                    case SessionEvent.ClientInactivity:
                        if (ActiveSession != null)
                        {
                            ActiveSession = null;
                            CreateVoipError(msg.UtcTime, new ErrorCause(ErrorCauseIdentity.OnDeviceReportCause, "On Device Terminated Session on the Client Device because of: Client Inactivity"));
                        }
                        break;

                    // BadPlayout and the module reset below are emitted whether or not a session
                    // is active, and neither ends the session.
                    case SessionEvent.BadPlayout:
                        CreateVoipError(msg.UtcTime, new ErrorCause(ErrorCauseIdentity.OnDeviceReportCause, "On Device Reported an error on the Client Device: BadPlayout"));
                        break;

                    case SessionEvent.MandatoryErrorHandlingModuleReset:
                        CreateVoipError(msg.UtcTime, new ErrorCause(ErrorCauseIdentity.OnDeviceReportCause, "On Device Reported an error on the Client Device: MandatoryErrorHandlingModuleReset"));
                        break;

                    case SessionEvent.SessionRestart:
                        if (ActiveSession != null)
                        {
                            ActiveSession = null;
                            CreateVoipError(msg.UtcTime, new ErrorCause(ErrorCauseIdentity.OnDeviceReportCause, "On Device Terminated Session on the Client Device because of: SessionRestart"));
                        }
                        break;

                    case SessionEvent.SimChange:
                        if (ActiveSession != null)
                        {
                            ActiveSession = null;
                            CreateVoipError(msg.UtcTime, new ErrorCause(ErrorCauseIdentity.OnDeviceReportCause, "On Device Terminated Session on the Client Device because of: SimChange"));
                        }
                        break;

                    // Session START
                    case SessionEvent.SessionStart:
                        // A start while a session is open is ignored, which prevents duplicate
                        // start records. Storing the start cause lets the later stop or abort
                        // choose its end cause.
                        if (ActiveSession == null)
                        {
                            ActiveSession = VoipStartCause.SessionStart;
                            CreateVoipStart(msg.UtcTime, new VoipStartInformation(ActiveSession.Value, VoipUsedClient.Android));
                        }
                        break;

                    // A session start may have been lost in transit. In that case we create one now, given that we do not already have an active session
                    case SessionEvent.RtpReciever:
                        // Storing PreviousSessionLost makes a later stop or abort map to ClientEnd
                        // or ClientAbort; while a session is active these events are ignored.
                        if (ActiveSession == null)
                        {
                            // Create one now
                            ActiveSession = VoipStartCause.PreviousSessionLost;
                            CreateVoipStart(msg.UtcTime, new VoipStartInformation(ActiveSession.Value, VoipUsedClient.Android));
                        }
                        break;

                    // Session start failure
                    case SessionEvent.BadSessionSetup:
                        // A setup failure produces an error only if a session is already open;
                        // with no active session it is dropped.
                        if (ActiveSession != null)
                        {
                            ActiveSession = null;
                            CreateVoipError(msg.UtcTime, new ErrorCause(ErrorCauseIdentity.OnDeviceReportCause, "On Device Terminated Session on the Client Device because of: BadSessionSetup"));
                        }
                        break;

                    // Events that produce nothing
                    case SessionEvent.Speech:
                    case SessionEvent.BadConnectionLost:
                    case SessionEvent.CrashRecovery:
                    case SessionEvent.BadLatency:
                    case SessionEvent.TemptativeEvent:
                    case SessionEvent.Memory:
                    case SessionEvent.Cpu:
                        break;
                }
            }
        }
    }
}
