namespace NORRIRA.Equipment.Melvovo
{
    using System;
    using System.Globalization;
    using System.Threading;

    using Microsoft.Ccr.Core;

    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.Data;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.ServiceModel;

    /// <summary>
    /// MelvovoAtHandler class.
    /// Provides functionality for all AT commands supported by Melvovo.
    /// </summary>
    public class MelvovoAtHandler : Ue3GppHandler
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MelvovoAtHandler"/> class.
        /// </summary>
        /// <param name="portLayer">The port layer of the surrounding component.</param>
        public MelvovoAtHandler(IPortLayer portLayer)
            : base(portLayer)
        {
        }

        internal ConnectResult SetNetworkConnection<TSettings>(bool enable, SessionContext<TSettings> sessionContext) where TSettings : IServiceSettingsSet
        {
            bool success = true;
            if (enable)
            {
                Thread.Sleep(200);
                success &= this.SendCommandWaitForStatusResponse(sessionContext, "AT+CGDCONT=1");
                if (success)
                {
                    Thread.Sleep(100);
                    success &= this.SendCommandWaitForStatusResponse(sessionContext, "AT+CGQMIN=1");
                }

                if (success)
                {
                    Thread.Sleep(100);
                    success &= this.SendCommandWaitForStatusResponse(sessionContext, "AT+CGQREQ=1");
                }

                if (success)
                {
                    Thread.Sleep(100);
                    success &= this.SendCommandWaitForStatusResponse(sessionContext, "AT+CGACT=1,1");
                }

                if (success)
                {
                    Thread.Sleep(100);
                    success &= this.SendCommandWaitForStatusResponse(sessionContext, "");
                }

                if (success)
                {
                    Thread.Sleep(500);
                    success &= this.SendCommandWaitForStatusResponse(sessionContext, "");
                }

                if (success)
                {
                    Thread.Sleep(100);
                    success &= this.SendCommandWaitForStatusResponse(sessionContext, "AT+CGDATA=\"RAW\",1");
                }
            }
            else
            {
                success &= this.SendCommandWaitForStatusResponse(sessionContext, "ATH");
            }

            return new ConnectResult(ConnectMethod.None);
        }

        /// <summary>
        /// Reports the send command error.
        /// </summary>
        /// <typeparam name="TSettings">The type of the service settings.</typeparam>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="id">The error id.</param>
        /// <param name="atCommand">The AT command this error is related to.</param>
        protected static void ReportError<TSettings>(SessionContext<TSettings> sessionContext, NORRIRA.IdentityRepository.ErrorCauseIdentity id, string atCommand) where TSettings : IServiceSettingsSet
        {
            if (sessionContext == null)
            {
                return;
            }

            sessionContext.ReportErrorAndThrow(new NORRIRA.Business.ErrorCause(id, string.Format(CultureInfo.CurrentCulture, "AT command '{0}' failed: {1}", id, atCommand)));
        }
        
        /// <summary>
        /// SendCommandGetResponse.
        /// Sends a device-specific AT commands and synchronously waits for the response.
        /// </summary>
        /// <param name="command">The command to send.</param>
        /// <param name="index">A fixed index to be added in the beginning of the AT command.</param>
        /// <returns>The corresponding frame.</returns>
        protected ResponseFrame SendCommandGetResponse(string command, int index)
        {
            var done = new ManualResetEvent(false);
            Frame fReply = null;

            Handler<Frame> onSuccess = delegate(Frame f)
                {
                    fReply = f;
                    done.Set();
                };

            Arbiter.Activate(this.Queue, Arbiter.Receive(false, (Port<Frame>)this.ResponsePort, onSuccess));

            this.SendCommandPostResponse(command, index, (Port<Frame>)this.ResponsePort);
            done.WaitOne((int)this.Timeout.TotalMilliseconds, false);

            return fReply as ResponseFrame;
        }

        /// Send command and wait for ATStatus
        /// <summary>
        /// Send command and wait for ATStatus.
        /// </summary>
        /// <typeparam name="TSettings">The type of the service settings.</typeparam>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="command">The command to send.</param>
        /// <returns>True if response message matches ATStatus.</returns>
        protected bool SendCommandWaitForStatusResponse<TSettings>(SessionContext<TSettings> sessionContext, string command) where TSettings : IServiceSettingsSet
        {
            return this.SendCommandWaitForStatusResponse<TSettings>(sessionContext, command, new TimeSpan(0, 0, 5));
        }

        /// <summary>
        /// Send command and wait for ATStatus.
        /// </summary>
        /// <typeparam name="TSettings">The type of the service settings.</typeparam>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="command">The command to send.</param>
        /// <param name="timeout">The timeout.</param>
        /// <returns>True if response message matches ATStatus.</returns>
        protected bool SendCommandWaitForStatusResponse<TSettings>(SessionContext<TSettings> sessionContext, string command, TimeSpan timeout) where TSettings : IServiceSettingsSet
        {
            var success = false;
            var lastTimeout = this.Timeout; // save timeout
            this.Timeout = timeout; // set timeout
            try
            {
                using (var done = new ManualResetEvent(false))
                {
                    Action<ATResponse> onResult = delegate(ATResponse response)
                    {
                        if (response != null && response.Executed)
                        {
                            foreach (ResponseFrame r in response.Responses)
                            {
                                var st = r as StatusResponseFrame;
                                if (st != null)
                                {
                                    success = st.Status == StatusResponseFrame.ATStatus.OK;
                                    break;
                                }
                            }
                        }

                        done.Set();
                    };

                    this.SendCommand(command, onResult);

                    if (!done.WaitOne((int)this.Timeout.TotalMilliseconds, false))
                    {
                        ReportError(sessionContext, NORRIRA.IdentityRepository.ErrorCauseIdentity.AtCommandResponseTimeout, command);
                    }
                    else if (!success)
                    {
                        ReportError(sessionContext, NORRIRA.IdentityRepository.ErrorCauseIdentity.AtCommandWasNotExecuted, command);
                    }
                }
            }
            finally
            {
                this.Timeout = lastTimeout; // restore timeout
            }

            return success;
        }
    }
}
