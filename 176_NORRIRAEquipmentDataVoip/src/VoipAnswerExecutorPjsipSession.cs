/*
 * Answers an incoming SIP call through the Pjsip client for one session and returns an empty
 * SessionResult. Start picks the codec and rate, then attaches two handlers to the shared client.
 * An incoming-call notification sets proceedToAnswer, and call-state refreshes record whether the
 * call reached the conference state. Each handler signals the session context to release a pending
 * Wait. Start waits for an incoming call unless one is already pending, answers it, waits for the
 * next relevant state, and always detaches the handlers in the finally block.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;


using BeldeNix;

using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.ServiceModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;


namespace NORRIRA.Equipment.Data.Voip
{
    /// <summary>
    /// Implements a sip answer execution session using the Pjsip client.
    /// </summary>
    internal class VoipAnswerExecutorPjsipSession : SipExecutorSessionBase<AnswerSettingsParameters, SessionResult>
    {
        #region Construction

        internal VoipAnswerExecutorPjsipSession(SessionContext<AnswerSettingsParameters> sessionContext, DataServiceMediator mediator, NORRIRA.IdentityRepository.Identity providerInstanceIdentity, Action<NORRIRA.DataModel.Frame> callbackAction)
            : base(sessionContext, mediator, providerInstanceIdentity, callbackAction)
        {
            Tracer.Write(TraceCategory.StartUp, TraceEventType.Information, "VoipAnswerExecutorPjsipSession created ({0})", SessionContext.SessionIdentity);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Starts the execution of the session.
        /// </summary>
        public override SessionResult Start()
        {
            // answerCompleted decides whether a later unexpected exception is rethrown as a
            // ServiceExecutionException or discarded.
            bool proceedToAnswer = false;
            bool answerCompleted = false;

            VoipCodecs codec;
            VoipCodecRateWideBand wbCodecRate;
            VoipCodecRateNarrowband nbCodecRate;

            // The same None-to-default fallbacks apply: None becomes G711, Rate64k for wideband
            // and Rate128k for narrowband.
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

            SipClient.AnswerSide = true;

            bool callActive = false;

            // Only three states release the Wait. ESTATE_CALL_CONF marks the call active.
            // ESTATE_CALL_OUTGOING and ESTATE_CALL_CONNECTING mark it inactive and clear
            // proceedToAnswer. All other states are ignored.
            Action<EStateId, int> onSipClientRefreshCallout = (estateid, lastState) =>
            {
                if (estateid == EStateId.ESTATE_CALL_OUTGOING)
                {
                    callActive = false;
                    proceedToAnswer = false;
                    SessionContext.Done();
                }
                else if (estateid == EStateId.ESTATE_CALL_CONF)
                {
                    callActive = true;
                    SessionContext.Done();
                }
                else if (estateid == BeldeNix.EStateId.ESTATE_CALL_CONNECTING)
                {
                    callActive = false;
                    proceedToAnswer = false;
                    SessionContext.Done();
                }

            };


            // This handler both allows the answer step and releases the first Wait.
            Action incomingCallNotification = () =>
            {
                proceedToAnswer = true;
                SessionContext.Done();
            };


            ////////////////////////////////////
            // Answer call                    //
            ////////////////////////////////////
            try
            {
                // This changes the process-wide working directory to the folder of this assembly,
                // so relative paths anywhere in the process resolve from there afterwards.
                Directory.SetCurrentDirectory(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));

                SipClient.Client.CallStateRefresh += new DCallStateRefresh(onSipClientRefreshCallout);
                SipClient.Client.IncomingCallNotification += new DIncomingCallNotification(incomingCallNotification);

                // A session that was already cancelled or failed stops here, before any codec is
                // changed.
                SessionContext.ThrowIfCancelledOrFailed();

                // Set selected codecs
                if (codec == VoipCodecs.G711)
                {
                    SipClient.Client.SetSpecificCodec(PjsipClient.ConvertCodecToPjsip(codec), PjsipClient.ConvertNBCodecRateToBps(nbCodecRate));
                }
                else if (codec == VoipCodecs.SILK)
                {
                    SipClient.Client.SetSpecificCodec(PjsipClient.ConvertCodecToPjsip(codec), PjsipClient.ConvertWBCodecRateToBps(wbCodecRate));
                }
                else if (codec == VoipCodecs.G722)
                {
                    // G722 is set without a specific rate, passing -1. Any codec other than G711,
                    // SILK or G722 leaves the client's codec unchanged.
                    SipClient.Client.SetSpecificCodec(PjsipClient.ConvertCodecToPjsip(codec), -1);
                }

                // A call that is already pending skips the first Wait, since its notification may
                // have been raised before the handler was attached.
                if (SipClient.IncomingCallWaiting)
                {
                    proceedToAnswer = true;
                }
                else
                {
                    Trace(TraceEventType.Information, "Waiting for NORRIRA.VoipDataProvider.Client.IncomingCallNotification...");
                    SessionContext.Wait();
                    Trace(TraceEventType.Information, "Waiting done.");
                }

                // This check runs before answering, so a session cancelled during the Wait never
                // sends Answer.
                SessionContext.ThrowIfCancelledOrFailed();

                if (proceedToAnswer)
                {
                    String ProgressMsg = Properties.Resources.PJSIPIncommingCall;
                    SessionContext.ReportProgress(new ProgressReport(ProgressMsg));
                    WriteCallback(new MtsiStatusFrame(MtsiStatus.Ringing));

                    // If Answer returns false, no Wait follows, answerCompleted is set, and Start
                    // returns normally without raising an error.
                    if (!SipClient.Client.Answer())
                    {
                        Trace(TraceEventType.Information, "Could not Answer");
                        answerCompleted = true;
                    }
                    else
                    {
                        Trace(TraceEventType.Information, "Waiting for NORRIRA.VoipDataProvider.Client.CallStateRefresh...");
                        SessionContext.Wait();
                        Trace(TraceEventType.Information, "Waiting done.");

                        //Calls ended before a session got a chance to start
                        if (callActive)
                        {
                            Trace(TraceEventType.Information, "Could not Answer");
                            // This is reached only when the Wait was released by ESTATE_CALL_CONF.
                            SipClient.AgentHasCallActive = true;
                            answerCompleted = true;
                        }
                        else
                        {
                            Trace(TraceEventType.Information, "The call Terminated before active");
                        }
                    }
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
            catch (Exception exception)
            {
                // The exception is always traced first. It is then wrapped and rethrown only if
                // the answer had not completed; otherwise it is discarded.
                Tracer.Write(TraceCategory.Trafic, TraceEventType.Information, string.Format(CultureInfo.InvariantCulture, "Problem was appear while Answer call: {0}", exception.ToString()));

                if (!answerCompleted)
                    throw new ServiceModel.ServiceExecutionException(new Business.ErrorCause(IdentityRepository.ErrorCauseIdentity.None, "AnswerCall() failed for executing session."));
            }
            finally
            {
                // The handlers are removed on every exit path, so a later session does not receive
                // callbacks that write into this session's flags.
                SipClient.Client.CallStateRefresh -= new DCallStateRefresh(onSipClientRefreshCallout);
                SipClient.Client.IncomingCallNotification -= new DIncomingCallNotification(incomingCallNotification);
            }

            return new SessionResult();
        }

        #endregion

        #region Class-Specific Properties

        /// <summary>
        /// Each access resolves the current Pjsip client from the mediator singleton, so all
        /// sessions share the same client and its events.
        /// </summary>
        protected PjsipClient SipClient
        {
            get
            {
                return SipClientMediator.Instance.PjsipClient;
            }
        }

        #endregion
    }
}
