/*
 * Ends an active voice call through an API wrapper. HangUpApi holds the wrapper and a label flag,
 * and for each session request it hands the wrapper to a new HangUpApiSession. It does not pass on
 * the AT supervisor it receives; the session base gets null instead. The session's OnHangUp sends
 * an EndCall request tagged with a fresh transaction id and the wrapper's current call id, then
 * blocks for up to five seconds until the data-received handler signals a matching successful
 * response. Both classes clear their wrapper reference on explicit dispose, so a hang-up must run
 * before dispose, because OnHangUp dereferences the wrapper.
 */
namespace NORRIRA.Equipment.Qualcomm.Executers
{
    using System;
    using System.Globalization;
    using System.Threading;
    using Equipment.Qualcomm.MobileStationModemInterface;
    using IdentityRepository;
    using Core.Synchronization;
    using Equipment.Framework;
    using Equipment.Qualcomm.LogBuilder;
    using Equipment.Qualcomm.MobileStationModemInterface.VoiceService.Request;
    using Equipment.Qualcomm.MobileStationModemInterface.VoiceService.Response;
    using ServiceModel;
    using Services.SettingsModel;

    /// <summary>
    /// HangUp API
    /// </summary>
    internal class HangUpApi : BaseHangUpExecuter
    {
        /// <summary>
        /// Shared by every session this executer creates; set once in the constructor and cleared
        /// on dispose.
        /// </summary>
        private IApiWrapper apiWrapper;
        /// <summary>
        /// Selects which of the two labels ExecuterLabel returns; fixed at construction.
        /// </summary>
        private bool isVoipUeExecuter = false;

        /// <summary>
        /// Gets the name of the executer.
        /// </summary>
        public override string ExecuterLabel
        {
            get
            {
                // A VoIP UE executer reports its own resource label; any other executer keeps the
                // base label.
                if (isVoipUeExecuter)
                	return ObfuscationHelper.Decrypt(ObfuscatedResources.L1_T855841_QC);
				else
					return base.ExecuterLabel;
            }
        }

        /// <summary>
        /// isVoIPUeExecuter defaults to false, so callers that omit it get the base label.
        /// </summary>
        internal HangUpApi(Identity channelIdentity, IApiWrapper apiWrapper,  bool isVoIPUeExecuter = false)
            :base(channelIdentity)
        {
            // A null wrapper is traced and rejected here, because sessions use it without
            // checking.
            if (apiWrapper == null)
            {
                Tracer.Write(NORRIRA.Core.Trace.TraceEventType.Error, ObfuscatedResources.L1_T10097_QC);
                throw new ArgumentNullException(SqmResources.RM_T17968_QC, 
                    string.Format(CultureInfo.InvariantCulture, ObfuscatedResources.L1_T20934_QC));
            }

            this.apiWrapper = apiWrapper;
            isVoipUeExecuter = isVoIPUeExecuter;
        }

        /// <summary>
        /// Called when [create session].
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="equipmentMonitor">The equipment monitor.</param>
        /// <param name="synchronizer">The synchronizer.</param>
        /// <param name="qualcommAtSupervisor">The qualcomm at supervisor.</param>
        /// <param name="sendLogHandler">The send log handler.</param>
        /// <returns></returns>
        internal override BaseHangUpExecuterSession OnCreateSession(SessionContext<HangUpSettingsParameters> sessionContext,
            IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, 
            QualcommAtSupervisor qualcommAtSupervisor, Action<LogFrame> sendLogHandler)
        {
            // Each call yields a new session that shares the same wrapper; the AT supervisor
            // argument is not passed on.
            return new HangUpApiSession(sessionContext, equipmentMonitor, synchronizer, sendLogHandler, apiWrapper);
        }

        /// <summary>
        /// Releases the resources held by the executer.
        /// </summary>
        /// <param name="disposing">Whether the object is being disposed explicitly.</param>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Only the reference is dropped; the wrapper object, which came from the caller,
                // is not disposed here.
                this.apiWrapper = null;
            }

            base.OnDispose(disposing);
        }
    }


    /// <summary>
    /// Runs one hang-up entirely through the wrapper, passing null as the AT supervisor to its
    /// base.
    /// </summary>
    internal class HangUpApiSession : BaseHangUpExecuterSession
    {
        private IApiWrapper apiWrapper;
        internal HangUpApiSession(SessionContext<HangUpSettingsParameters> sessionContext, NORRIRA.Equipment.Framework.IEquipmentMonitor equipmentMonitor, 
            Synchronizer synchronizer, Action<LogFrame> sendLogHandler, IApiWrapper apiWrapper) : base(sessionContext, equipmentMonitor, synchronizer, null, sendLogHandler)
        {
            // Rejects a null wrapper up front, since OnHangUp dereferences it without a check.
            if (apiWrapper == null)
            {
                NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Decoders, NORRIRA.Core.Trace.TraceEventType.Error, ObfuscatedResources.L1_T22733_QC);
                throw new ArgumentNullException(SqmResources.RM_T17968_QC, 
                    string.Format(CultureInfo.InvariantCulture, ObfuscatedResources.L1_T20934_QC));
            }

            this.apiWrapper = apiWrapper;
        }

        /// <summary>
        /// Hangs up.
        /// </summary>
        /// <returns></returns>
        protected override bool OnHangUp()
        {
            // Written only by the response handler; stays false on send failure, timeout,
            // cancellation or a non-success result.
            bool success = false;
            // Set by the handler on a matching successful response, which releases the wait in the
            // send action.
            using (ManualResetEvent wait = new ManualResetEvent(false))
            {
                NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Decoders, NORRIRA.Core.Trace.TraceEventType.Verbose, ObfuscatedResources.L1_T9278_QC, this.apiWrapper.FriendlyName);
                // A fresh transaction id lets the handler tell this request's response apart from
                // other traffic on the same channel.
                ushort tid = this.apiWrapper.GenerateTransactionId();
                // The call to end is whatever call id the wrapper holds at this moment.
                byte callId = this.apiWrapper.CallId;
                MobileStationModemInterface.VoiceService.Request.EndCall request = new MobileStationModemInterface.VoiceService.Request.EndCall(tid, callId);

                // Ignores null arguments, other response types and responses with another
                // transaction id. Example: with tid 7, a response carrying 8 is dropped and the
                // wait continues.
                EventHandler<QmuxEventArgs> eventHandler = (sender, args) =>
                {
                    if (args == null) { return; }

                    MobileStationModemInterface.VoiceService.Response.EndCall response = args.QmuxSdu as MobileStationModemInterface.VoiceService.Response.EndCall;
                    if (response == null || response.TransactionId != tid)
                    { return; }

                    // Allows for the wrapper having been cleared by dispose before the response
                    // arrives; the trace then omits the wrapper name.
                    if (this.apiWrapper != null)
                    {
                        NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Decoders, NORRIRA.Core.Trace.TraceEventType.Verbose, ObfuscatedResources.L1_T19806_QC, this.apiWrapper.FriendlyName, response.Result, response.ErrorCode.ToDescription());
                    }
                    else
                    {
                        NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Decoders, NORRIRA.Core.Trace.TraceEventType.Verbose, ObfuscatedResources.L1_T4108_QC);
                    }

                    // A failure result is traced but does not set the event, so the caller waits
                    // out the full five seconds and returns false.
                    if (response.Result == Result.Success)
                    {
                        success = true;
                        wait.Set();
                    }
                };

                // The send and the wait run in the action passed with the handler, so the handler
                // is supplied before the request goes out.
                apiWrapper.UsingDataReceivedHandler(eventHandler,
                    () =>
                    {
                        // A failed send is traced and the action returns at once without waiting,
                        // so success stays false.
                        if (!this.apiWrapper.Send(request))
                        {
                            NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Decoders, NORRIRA.Core.Trace.TraceEventType.Error, ObfuscatedResources.L1_T19526_QC, this.apiWrapper.FriendlyName);
                            return;
                        }

                        try
                        {
                            // Five-second limit; a timeout only writes a trace and leaves success
                            // false.
                            if (!wait.WaitOne(TimeSpan.FromSeconds(5), false))
                            {
                                NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Decoders, NORRIRA.Core.Trace.TraceEventType.Error, ObfuscatedResources.L1_T26244_QC, this.apiWrapper.FriendlyName);
                            }
                        }
                        catch (OperationCanceledException exception)
                        {
                            // Cancellation of the wait is traced and swallowed, leaving the result
                            // false.
                            NORRIRA.Core.Trace.Tracer.Write(NORRIRA.Core.Trace.TraceCategory.Decoders, NORRIRA.Core.Trace.TraceEventType.Error, ObfuscatedResources.L1_T27368_QC, this.apiWrapper.FriendlyName, exception.ToString());
                        }
                    });
            }
            // True only when a matching successful response set the flag before the wait ended.
            return success;
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // As in the executer, only the wrapper reference is cleared.
                this.apiWrapper = null;
            }
            base.OnDispose(disposing);
        }
    }
}
