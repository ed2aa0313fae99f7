/*
 * Carries out a single dial attempt, choosing the method from the system mode fixed when the
 * session was created. For CDMA and WCDMA it fills in a call-origination message with the phone
 * number and sends its raw request through the executer's send handler. For LTE it first tries an
 * AT dial command and waits for its callback. If that attempt does not execute, it falls back to
 * the WCDMA-on-LTE origination message. A true result means a request went out, and the base
 * session then waits for call-state changes to settle the outcome.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.Qualcomm.AT;
using NORRIRA.Equipment.Qualcomm.LogBuilder;
using NORRIRA.Equipment.Qualcomm.Message;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;
using NORRIRA.ServiceModel;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Equipment.Qualcomm.Executers
{
    internal class AppleDialSession : BaseDialExecuterSession
    {
        /// <summary>
        /// The three origination builders are reused for every dial in this session, and SetNumber
        /// is called on one of them before its Request is read.
        /// </summary>
        private readonly CallOriginationCdma callOriginationCdma = new CallOriginationCdma();
        private readonly CallOriginationWcdma callOriginationWcdma = new CallOriginationWcdma();
        private readonly CallOriginationWcdmaOnLte callOriginationLte = new CallOriginationWcdmaOnLte();
        private readonly SystemMode mode;
        private readonly Action<NORRIRA.Core.Data> sendRequestHandler;
         
        public AppleDialSession(SessionContext<DialSettingsParameters> sessionContext, IEquipmentMonitor equipmentMonitor, Synchronizer synchronizer, QualcommAtSupervisor atSupervisor, Action<LogFrame> sendLogHandler, Func<Type, IChannelModule> findModuleHandler, Action<NORRIRA.Core.Data> sendRequestHandler, SystemMode mode)
            : base(sessionContext, equipmentMonitor, synchronizer, atSupervisor, sendLogHandler, findModuleHandler)
        {
            this.sendRequestHandler = sendRequestHandler;
            this.mode = mode;
           
        }

        protected override bool OnDial(SessionContext<DialSettingsParameters> sessionContext)
        {
            bool taskCompleted;
            taskCompleted = false;
            // A mode value that matches none of these cases leaves taskCompleted false, and the
            // base session then reports DialFailed.
            switch (mode)
            {
                case SystemMode.Cdma:
                    callOriginationCdma.SetNumber(sessionContext.Settings.PhoneNumber.Content);
                    // The request is sent and true is returned right away; whether the call
                    // connects is decided later by call-state events in the base session.
                    sendRequestHandler(new NORRIRA.Core.Data(callOriginationCdma.Request));
                    taskCompleted = true;
                    break;
                case SystemMode.Wcdma:
                     callOriginationWcdma.SetNumber(sessionContext.Settings.PhoneNumber.Content);
                     sendRequestHandler(new NORRIRA.Core.Data(callOriginationWcdma.Request));
                     taskCompleted = true;
                    break;
                case SystemMode.Lte:
                    // dialedUsed is the result of UseAtHandler, which is given a three-second
                    // span; when it is false the lambda's outcome is not used and the code below
                    // falls back to the origination message.
                    bool dialedUsed = AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), atHandler =>
                       {
                           try
                           {
                           //Wait for 50 seconds before timing out
                           atHandler.Timeout = TimeSpan.FromSeconds(50);
                           atHandler.Dial(sessionContext.Settings.PhoneNumber.Content, result =>
                                    {
                                        Tracer.Write(TraceCategory.Protocol, TraceEventType.Verbose, "Dial Request Succeeded - {0}",result.Executed);

                                        // Executed is what decides between keeping the AT dial and
                                        // falling back to the WCDMA-on-LTE origination below.
                                        taskCompleted = result.Executed;
                                        if (!taskCompleted)
                                        {
                                            if (result.Responses.Count > 0)
                                            {
                                                StatusResponseFrame responseFrame;
                                                // Only an explicit Error status in the first
                                                // response frame ends the session with an error; any
                                                // other unexecuted result leads to the fallback
                                                // instead.
                                                if ((responseFrame = result.Responses[0] as StatusResponseFrame) != null)
                                                {
                                                        if (responseFrame.Status == StatusResponseFrame.ATStatus.Error)
                                                        {
                                                            sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InvalidResponse, "Dial Executor:Call Failed"));
                                                        }
                                                }
                                            }
                                        }
                                        // Done releases the sessionContext.Wait below, so the
                                        // lambda returns as soon as the callback runs rather than
                                        // after the full 51 seconds.
                                        sessionContext.Done();
                                    });
                               
          sessionContext.Wait(TimeSpan.FromSeconds(51));
                           }
                           catch (OperationCanceledException)
                           {
                           }
                           catch (ServiceExecutionException)
                           {
                           }
                       });
                    sessionContext.ThrowIfCancelledOrFailed();
                     if (dialedUsed == false)
                     {
                         Tracer.Write(TraceCategory.Protocol, TraceEventType.Verbose, "AT Dial failed for LTE mode");
                     }
                     // This branch also runs when the AT handler was not used at all, because
                     // taskCompleted is then still false.
                     if (taskCompleted == false)
                     {
                         Tracer.Write(TraceCategory.Protocol, TraceEventType.Verbose, "Switching to WCDMA as LTE CSFB Dial Failed");
                         callOriginationLte.SetNumber(sessionContext.Settings.PhoneNumber.Content);
                         sendRequestHandler(new NORRIRA.Core.Data(callOriginationLte.Request));
                         taskCompleted = true;
                     }
                    break;
            }
            return taskCompleted;
        }
    }
}
