/*
 * Answers an incoming SIP call through the Meltafen agent for one session and returns an empty
 * SessionResult. Start picks the codec and rates, then hooks a state-change handler and a logger
 * onto the shared client. The handler sets local flags and signals the session context so that
 * each blocking Wait in Start returns. If the agent is already ringing, Start answers at once;
 * otherwise it first waits for an incoming-call event, then answers and waits for the call to
 * connect. The handlers are always removed in the finally block.
 */
using System;

using qvSipCommon;
using qvSipMgrLib;

using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;


namespace NORRIRA.Equipment.Data.Voip
{
    #region VoipAnswerExecutorMeltaFenSession Class

    /// <summary>
    /// Implements a sip answer execution session using the Meltafen client.
    /// </summary>
    internal class VoipAnswerExecutorMeltaFenSession : SipExecutorSessionBase<AnswerSettingsParameters, SessionResult>
    {
        #region Construction

        internal VoipAnswerExecutorMeltaFenSession(SessionContext<AnswerSettingsParameters> sessionContext, DataServiceMediator mediator, NORRIRA.IdentityRepository.Identity providerInstanceIdentity, Action<NORRIRA.DataModel.Frame> callbackAction)
            : base(sessionContext, mediator, providerInstanceIdentity, callbackAction)
        {
            Tracer.Write(TraceCategory.StartUp, TraceEventType.Information, "VoipAnswerExecutorMeltaFenSession created ({0})", SessionContext.SessionIdentity);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Starts the execution of the session.
        /// </summary>
        public override SessionResult Start()
        {
            // Each of the three settings falls back to a default when it is None. For example,
            // with Codecs = None the codec becomes G711, so only the narrowband rate is used later
            // and the wideband value is computed but never applied.
            VoipCodecs codec;
            VoipCodecRateWideBand wbCodecRate;
            VoipCodecRateNarrowband nbCodecRate;

            if (SessionContext.Settings.Codecs != VoipCodecs.None)
            {
                codec = SessionContext.Settings.Codecs;
            }
            else
            {
                //If codecs are not set, revert back to default values.
                codec = VoipCodecs.G711;
            }

            if (SessionContext.Settings.CodecRatesWideBand != VoipCodecRateWideBand.None)
            {
                wbCodecRate = SessionContext.Settings.CodecRatesWideBand;
            }
            else
            {
                //If codecs are not set, revert back to default values.
                wbCodecRate = VoipCodecRateWideBand.Rate64k;
            }

            if (SessionContext.Settings.CodecRatesNarrowband != VoipCodecRateNarrowband.None)
            {
                nbCodecRate = SessionContext.Settings.CodecRatesNarrowband;
            }
            else
            {
                //If codecs are not set, revert back to default values.
                nbCodecRate = VoipCodecRateNarrowband.Rate128k;
            }

            // This marks the shared client as the answering side before any event handlers are
            // attached.
            SipClient.AnswerSide = true;

            // These flags are captured by the lambdas below and written from the agent's
            // callbacks. Start reads them only after a Wait returns, so their values reflect the
            // event that released that Wait.
            bool proceedToAnswer = false;
            bool waitForCall = false;
            bool completed = false;

#pragma warning disable CA2004 // Remove calls to GetTypeHandle

            // Every handled event ends with SessionContext.Done, which lets the pending Wait in
            // Start return. Incoming sets proceedToAnswer, Called sets completed, and Failed or
            // Terminated clear proceedToAnswer so the answer step is skipped. All four handled
            // events clear waitForCall.
            StateChanger meltafenHandleChange = (agent, evt, state) =>
            {
                switch (evt)
                {
                    case EAgentEvent.AgentCallIncoming:
                        {
                            proceedToAnswer = true;
                            waitForCall = false;
                            SessionContext.Done();
                            break;
                        }
                    case EAgentEvent.AgentCallCalled:
                        {
                            completed = true;
                            waitForCall = false;
                            SessionContext.Done();
                            break;
                        }
                    case EAgentEvent.AgentCallFailed:
                        {
                            Trace(TraceEventType.Information, "meltafenHandleChange [AgentCallFailed]");
                            proceedToAnswer = false;
                            waitForCall = false;
                            SessionContext.Done();
                            break;
                        }
                    case EAgentEvent.AgentCallTerminated:
                        {
                            proceedToAnswer = false;
                            waitForCall = false;
                            SessionContext.Done();
                            break;
                        }
                    // Unhandled events are only traced and return without calling Done, so they
                    // never release a Wait early.
                    default:
                        {
                            Trace(TraceEventType.Information, "meltafenHandleChange [event {0}]", evt.ToString());
                            return;
                        }
                }
            };

            // While waitForCall is still set and the agent reports ringing, the library's own
            // message is replaced by the CPWaitForCall resource text. In every other case the
            // library message is forwarded unchanged as progress.
            AgentLogger logger = (agent, lv, msg) =>
            {
                if ((waitForCall) && (agent.StateAfterFunction.CallStatus == SipCallStatus.SCS_Ringing))
                {
                    String progressMsg = Properties.Resources.CPWaitForCall;
                    SessionContext.ReportProgress(new ProgressReport(progressMsg));
                }
                else
                {
                    SessionContext.ReportProgress(new ProgressReport(msg));
                }
            };


#pragma warning restore CA2004 // Remove calls to GetTypeHandle


            ////////////////////////////////////
            // Answer call                    //
            ////////////////////////////////////
            try
            {
                // The handlers are attached before the codec calls and the first Wait, so no event
                // raised during setup is lost.
                SipClient.MeltafenSipAgent.StateChange += new StateChanger(meltafenHandleChange);
                SipClient.MeltafenSipManager.Logger += new AgentLogger(logger);

                // This enables the logger's waiting-for-call message until the first handled agent
                // event clears it.
                waitForCall = true;

                //--> Reset codecs and codecrates for new session
                SipClient.MeltafenSipAgent.SwitchCodecs((int)codec);

                // Only the rate that matches the selected codec is sent. G711 gets the narrowband
                // rate and SILK gets the wideband rate, each cast to its enum's underlying value
                // as a byte. Any other codec gets no rate parameter at all.
                if (codec == VoipCodecs.G711)
                {
                    SipClient.MeltafenSipAgent.SetAudioCodecParameter(ECodecTypes.VoIPDecodeTypeNB, (byte)nbCodecRate);
                }
                else if (codec == VoipCodecs.SILK)
                {
                    SipClient.MeltafenSipAgent.SetAudioCodecParameter(ECodecTypes.VoIPDecodeTypeWB, (byte)wbCodecRate);
                }

                // The agent's current call status picks the path. If it is already ringing, the
                // call is answered immediately and only one Wait follows. Completed is not checked
                // on this path.
                switch (SipClient.MeltafenSipAgent.StateAfterFunction.CallStatus)
                {
                    case SipCallStatus.SCS_Ringing:
                        String progressMsg = Properties.Resources.CPIncommingCall;
                        SessionContext.ReportProgress(new ProgressReport(progressMsg));
                        WriteCallback(new MtsiStatusFrame(MtsiStatus.Ringing));

                        SipClient.MeltafenSipAgent.Answer();
                        Trace(TraceEventType.Information, "Waiting for EAgentEvent.AgentCallIncoming...");
                        SessionContext.Wait(); // Waits for Event AgentCallIncoming If something goes wrong, session token is cancelled here.
                        Trace(TraceEventType.Information, "Waiting done.");
                        break;

                    // With no ringing call yet, the first Wait ends on any handled event. After
                    // the cancellation check, the answer is sent only if that event was
                    // AgentCallIncoming. The second Wait then ends on Called, Failed or
                    // Terminated.
                    default:
                        Trace(TraceEventType.Information, "Waiting for EAgentEvent.AgentCallIncoming...");
                        SessionContext.Wait(); // Waits for Event AgentCallIncoming If something goes wrong, session token is cancelled here.
                        Trace(TraceEventType.Information, "Waiting done.");
                        SessionContext.ThrowIfCancelledOrFailed();

                        if (proceedToAnswer)
                        {
                            String ProgressMsg = Properties.Resources.CPIncommingCall;
                            SessionContext.ReportProgress(new ProgressReport(ProgressMsg));
                            WriteCallback(new MtsiStatusFrame(MtsiStatus.Ringing));

                            SipClient.MeltafenSipAgent.Answer();

                            Trace(TraceEventType.Information, "Waiting for EAgentEvent.AgentCallCalled...");
                            SessionContext.Wait();// Waits for Event AgentCallCalled If something goes wrong, session token is cancelled here.
                            Trace(TraceEventType.Information, "Waiting done.");

                            // The flag is set only if the second Wait was released by
                            // AgentCallCalled.
                            if (completed)
                                SipClient.AgentHasCallActive = true;
                        }
                        break;
                }
            }
            catch (NORRIRA.ServiceModel.ServiceExecutionException) // Do not swallow cancellation or execution exceptions
            {
                throw;
            }
            catch (OperationCanceledException) // Do not swallow cancellation or execution exceptions
            {
                throw;
            }
            catch
            {
                // Any other exception becomes a ServiceExecutionException unless the call had
                // already completed. In that case it is discarded, and Start returns an empty
                // SessionResult.
                if (!completed)
                    throw new ServiceModel.ServiceExecutionException(
                                                            new Business.ErrorCause(
                                                                                    IdentityRepository.ErrorCauseIdentity.None,
                                                                                    "AnswerCall() failed for executing session."
                                                                                   )
                                                                    );
            }
            finally
            {
                // Removal matches the subscription above because each new delegate wraps the same
                // lambda instance, and delegates compare by target and method.
                SipClient.MeltafenSipAgent.StateChange -= new StateChanger(meltafenHandleChange);
                SipClient.MeltafenSipManager.Logger -= new AgentLogger(logger);
            }

            return new SessionResult();
        }

        #endregion

        #region Class-Specific Properties

        /// <summary>
        /// This resolves the client through the mediator singleton on every access instead of
        /// caching it, so all sessions of this type act on the same shared client.
        /// </summary>
        private static MeltaFenClient SipClient
        {
            get
            {
                return SipClientMediator.Instance.MeltaFenClient;
            }
        }

        #endregion

    }

    #endregion
}
