/*
 * Sends one SMS through the VIA AT handler, switching the modem's preferred mode from HDR to CDMA
 * for the send when needed. SendSms holds the AT handler for the whole exchange and walks the lazy
 * step sequence from SendSmsCommand, stopping at the first step that yields false. Afterwards the
 * session is marked done. On success, progress is reported and any WriteCallback receives a frame
 * with the message and SMS centre. Exceptions are traced, reported as an error and rethrown.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Services;
using NORRIRA.Services.Settings;

namespace NORRIRA.Equipment.VIA.Executers
{
    using NORRIRA.Equipment.VIA.AT;
    using NORRIRA.Equipment.VIA.Port;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;

    public class SmsSendExecuter : SmsSendCdmaExecuter
    {
        [System.CLSCompliant(false)]
        public SmsSendExecuter(NORRIRA.IdentityRepository.Identity instanceIdentity, DataServiceMediator mediator, IAtPortSupervisor atPortSupervisor)
            : base(instanceIdentity, mediator, atPortSupervisor)
        {
        }

        public override SmsSendSessionResult Start(SessionContext<SmsSendSettings> sessionContext)
        {
            SendSms(sessionContext);
            // Both time stamps are taken now, after sending, and the third text field is empty.
            return new SmsSendSessionResult(
                sessionContext.Settings.Receiver, sessionContext.Settings.Message, string.Empty, UtcTime.Now, UtcTime.Now);
        }

        private void SendSms(SessionContext<SmsSendSettings> sessionContext)
        {
            bool success = false;
            try
            {
                sessionContext.ReportProgress(new ProgressReport(Resources.SmsSending));
                VIAAtSupervisor viaAtSupervisor = AtPortSupervisor as VIAAtSupervisor;
                // If the supervisor is not a VIAAtSupervisor, nothing is sent and only the Sending
                // progress is reported, yet Start still returns a result.
                if (viaAtSupervisor != null)
                {
                    viaAtSupervisor.UseAtHandler(TimeSpan.FromSeconds(30), delegate(VIAAtHandler atHandler)
                    {
                        success = true;
                        // Because the sequence is lazy, each step runs only when the loop asks for
                        // the next value. Breaking on false leaves the later steps, including the
                        // mode restore, unrun.
                        foreach (bool result in SendSmsCommand(atHandler, sessionContext))
                        {
                            if (!result)
                            {
                                success = result;
                                break;
                            }
                        }
                    });

                    // Done is called whether or not every step succeeded.
                    sessionContext.Done();
                    if (success)
                    {
                        sessionContext.ReportProgress(new ProgressReport(Resources.SmsSent));

                        if (WriteCallback != null)
                        {
                            WriteCallback.Invoke(new SmsSendFrame(sessionContext.Settings.Message, sessionContext.Settings.SmsCentre));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.TraceWarning, TraceEventType.Error, "SendSMS : ", ex);
                ReportErrorAndThrow(sessionContext, new ErrorCause(0, ex.Message));
                throw;
            }
        }

        private IEnumerable<bool> SendSmsCommand(VIAAtHandler atHandler, SessionContext<SmsSendSettings> sessionContext)
        {
            bool success = true;
            // mode is true when the modem currently prefers HDR, and it decides both the switch to
            // CDMA and the switch back.
            var mode = atHandler.QueryCurrentPrefMode() == PrefMode.Hdr;

            if (mode)
            {
                sessionContext.ReportProgress(new ProgressReport(Resources.SwitchVoiceMode));
                success = atHandler.SetPrefMode(PrefMode.Cdma);
                if (!success)
                {
                    ReportErrorAndThrow(sessionContext, new ErrorCause(ErrorCauseIdentity.AtCommandFailure, Resources.SetPrefError));
                }

                System.Threading.Thread.Sleep(50);
                yield return success;
            }

            sessionContext.ReportProgress(new ProgressReport(Resources.SmsSending));

            // Setting SMS message format to TEXT
            success = atHandler.SetPreferredMessageFormat(1);
            if (!success)
            {
                ReportErrorAndThrow(sessionContext, new ErrorCause(ErrorCauseIdentity.AtCommandFailure, Resources.SetPreferredMessageFormatError));
            }

            yield return success;

            success = atHandler.SendSMS(sessionContext.Settings.Receiver.Content, sessionContext.Settings.Message);
            if (!success)
            {
                ReportErrorAndThrow(sessionContext, new ErrorCause(ErrorCauseIdentity.SmsFailure, Resources.SendSmsTextError));
            }

            yield return success;
            // Runs only when the loop asks for a value after the send result, that is, when
            // sending succeeded. Its result is not yielded, so a failed restore does not change
            // success. Example: starting from HDR, the loop sees three trues (switch, format,
            // send), then this restore runs.
            if (mode)
            {
                success = atHandler.SetPrefMode(PrefMode.Hdr);
            }
        }
    }
}
