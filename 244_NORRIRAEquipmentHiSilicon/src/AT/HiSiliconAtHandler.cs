using System;
using System.Globalization;
using System.Text;
using Microsoft.Ccr.Core;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.AT;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.HiSilicon.AdoS;
using NORRIRA.Equipment.HiSilicon.Port;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.Business;
using System.Threading;

namespace NORRIRA.Equipment.HiSilicon.AT
{
    public partial class HiSiliconAtHandler : Ue3GppHandler
    {
        private const string DialCommand = "D";
        private const string HangUpCommand = "H";
        // semolicon (;) is added at the end to make it not a blocked dial
        // refer to section 7 3gpp 27007-820 + TC 27007-C35100
        private const string SemiColon = ";";


        /// <summary>
        /// Dials the specified phone number.
        /// </summary>
        /// <param name="phoneNumber">The phone number.</param>
        /// <param name="action">The action.</param>
        public override void Dial(string phoneNumber, Action<ATResponse> action)
        {
            var command = new StringBuilder();
            // Example: atd128;
            command.Append(AdoSText.GwWXx);
            command.Insert(AdoSText.GwWXx.Length, phoneNumber + AdoSText.GqWXx);
            base.SendCommand(command.ToString(), action);
        }

        /// <summary>
        /// Hangs up.
        /// </summary>
        /// <param name="action">The action.</param>
        public override void HangUp(Action<ATResponse> action)
        {
            base.SendCommand(AdoSText.GhWXx, action);
        }

        /// <summary>
        /// Sends the command wait for status response.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <returns><c>true</c> if ATResponse is success, <c>false</c> otherwise.</returns>
        public bool SendCommandWaitForStatusResponse(string command, int timeout = 0)
        {
            var success = false;

            var oldTimeout = Timeout;

            if (timeout != 0)
            {
                Timeout = new TimeSpan(0, timeout, 0);
            }

            using (var done = new ManualResetEvent(false))
            {
                SendCommand(command, response =>
                {
                    if (response != null)
                    {
                        if (response.Executed)
                        {
                            foreach (var rsp in response.Responses)
                            { 
                                var status = rsp as StatusResponseFrame;
                                if (status != null)
                                {
                                    success = status.Status == StatusResponseFrame.ATStatus.OK;
                                    break;
                                }
                            }
                        }
                    }

                    done.Set();
                });

                done.WaitOne((int)this.Timeout.TotalMilliseconds);
            }

            Timeout = oldTimeout;

            return success;
        }

        /// <summary>
        /// Queries the port for at port for specific response (+CGATT).
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="expectedReply">The expected reply.</param>
        /// <returns>The response containing the expected reply, or an empty string.</returns>
        public string QueryAtPortForSpecificResponse(string command, string expectedReply)
        {
            string response = string.Empty;
            using (var done = new ManualResetEvent(false))
            {
                base.SendCommandDoActionOnBody(command, 0, (commandResponse) =>
                        {
                            Tracer.Write(TraceCategory.OnDevice, TraceEventType.Verbose, AdoSText.glWXx, new object[] { commandResponse });
                            if (commandResponse.Contains(expectedReply))
                            {
                                response = commandResponse;
                                done.Set();
                            }
                        });
                done.WaitOne((int)this.Timeout.TotalMilliseconds);
            }
            return response;
        }

        #region Error Reporting

        /// <summary>
        /// Reports the error.
        /// </summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="id">The id.</param>
        /// <param name="atCommand">The AT command.</param>
        protected static void ReportError<TSettings>(SessionContext<TSettings> sessionContext, ErrorCauseIdentity id, string atCommand)
            where TSettings : IServiceSettingsSet
        {
            if (sessionContext == null)
            {
                return;
            }

            sessionContext.ReportErrorAndThrow(
                new ErrorCause(
                    ErrorCauseIdentity.Eqid_NetworkDevice_HiSilicon_Generic,
                    string.Format(CultureInfo.CurrentCulture, AdoSText.GkW_w0sz3, id, atCommand)));
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Sends the command and get the response.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <returns>The received response frame, or <c>null</c>.</returns>
        protected ResponseFrame SendCommandGetResponse(string command, int index)
        {
            Frame response = null;
            var done = new ManualResetEvent(false);

            Arbiter.Activate(
                Queue,
                Arbiter.Receive(
                false,
                ResponsePort,
                delegate(Frame result)
                {
                    response = result;
                    done.Set();
                }
                )
            );

            SendCommandPostResponse(command, index, ResponsePort);

            done.WaitOne((int)this.Timeout.TotalMilliseconds);
            return response as ResponseFrame;
        }

        /// <summary>
        /// Sends the command and waits for a response. If nothing is received in 5 seconds,
        /// operation will fail. This method doesn't report the error itself. The reporting is
        /// delegated to the caller.
        /// </summary>
        /// <param name="sessionContext">To report the error</param>
        /// <param name="command">The command.</param>
        /// <returns>
        ///     True if the response is '<c>OK</c>', false otherwise.
        /// </returns>
        protected bool SendCommandWaitForStatusResponse<TSettings>(SessionContext<TSettings> sessionContext, string command)
            where TSettings : IServiceSettingsSet
        {
            return SendCommandWaitForStatusResponse(sessionContext, command, TimeSpan.FromSeconds(5));
        }

        /// <summary>
        /// Sends the command and waits for a response. If nothing is received in 5 seconds,
        /// operation will fail. This method doesn't report the error itself. The reporting is
        /// delegated to the caller.
        /// </summary>
        /// <param name="sessionContext">To report the error</param>
        /// <param name="command">The command.</param>
        /// <param name="timeout">Indicate the timeout</param>
        /// <returns>
        ///     True if the response is '<c>OK</c>', false otherwise.
        /// </returns>
        protected bool SendCommandWaitForStatusResponse<TSettings>(SessionContext<TSettings> sessionContext, string command, TimeSpan timeout)
            where TSettings : IServiceSettingsSet
        {
            var success = false;

            var oldTimeout = Timeout;
            Timeout = timeout;

            using (var done = new ManualResetEvent(false))
            {
                SendCommand(command, response =>
                {
                    if (response != null)
                    {
                        if (response.Executed)
                        {
                            foreach (ResponseFrame rsp in response.Responses)
                            {
                                var status = rsp as StatusResponseFrame;
                                if (status != null)
                                {
                                    success = status.Status == StatusResponseFrame.ATStatus.OK;
                                    break;
                                }
                            }
                        }
                    }

                    done.Set();
                });

                if (done.WaitOne((int)Timeout.TotalMilliseconds) == false)
                {
                    ReportError(sessionContext, ErrorCauseIdentity.Eq_DeviceNotResponging, command);
                }
                else if (success == false)
                {
                    ReportError(sessionContext, ErrorCauseIdentity.Eqid_NetworkDevice_HiSilicon_Generic, command);
                }
            }

            Timeout = oldTimeout;
            return success;
        }
        #endregion
    }
}
