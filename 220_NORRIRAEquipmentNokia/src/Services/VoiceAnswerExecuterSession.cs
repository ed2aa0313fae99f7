/*
 * Answers an incoming voice call by reusing the generic answer session's waiting, state handling
 * and Done, and replaces only the AT sequence sent before answering. Unlike the base session, it
 * skips the bearer-service and video-mode commands and requires only the system test to succeed.
 */
using System;
using System.Linq;
using System.Threading;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Framework;
using NORRIRA.ServiceModel;
using NORRIRA.Services;
using NORRIRA.Services.SettingsModel;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

#pragma warning disable 169,1591

namespace NORRIRA.Equipment.Nokia.Services
{

    internal class VoiceAnswerExecuterSession : GenericAnswerExecuterSession
    {
        public VoiceAnswerExecuterSession(SessionContext<AnswerSettingsParameters> sessionContext, Synchronizer synchronizer, NokiaTraceChannel channel)
            : base(sessionContext, synchronizer, channel)
        {
        }

        protected override void OnAnswer()
        {
            if (!base.AtSupervisor.UseAtHandlerAsync(TimeSpan.FromSeconds(3.0), delegate(NokiaATHandler atHandler)
            {
                bool flag = false;
                // Only TestSystem(0) must succeed before the answer command. If it fails, flag
                // stays false and the session ends with NoExecution through the Synchronizer.
                if (NokiaServiceExecuterSessionBase<AnswerSettingsParameters, SessionResult>.GetAtStatus(atHandler.TestSystem(0)))
                {
                    flag = true;
                    AutoResetEvent resultReceived = new AutoResetEvent(false);
                    atHandler.Answer(delegate(ATResponse result)
                    {
                        // As in the base session, only a first response frame with a timeout
                        // status ends the session from this callback; other unexecuted results are
                        // left to state changes.
                        if (!result.Executed && (result.Responses.Count > 0))
                        {
                            StatusResponseFrame frame = result.Responses.First<ResponseFrame>() as StatusResponseFrame;
                            if ((frame != null) && (frame.Status == StatusResponseFrame.ATStatus.Timeout))
                            {
                                base.Synchronizer.BeginInvoke(new Action<ServiceProgress>(this.Done), new object[] { ServiceProgress.NoExecution });
                            }
                        }
                        resultReceived.Set();
                    });
                    // Waits up to 5 seconds for the answer callback before the delegate returns.
                    resultReceived.WaitOne(TimeSpan.FromSeconds(5.0), false);
                }
                if (!flag)
                {
                    base.Synchronizer.BeginInvoke(new Action<ServiceProgress>(this.Done), new object[] { ServiceProgress.NoExecution });
                }
            }))
            {
                // Reached when UseAtHandlerAsync, given a 3-second timeout, returns false.
                base.Done(ServiceProgress.NoExecution);
            }
        }

        protected override void OnMonitorNoServiceMode(object sender, EventArgs eventArgs)
        {
            // Matches the base override: the no-service notification ends the session with
            // NoExecution.
            base.Done(ServiceProgress.NoExecution);
        }
    }

}
