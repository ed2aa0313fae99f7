#region Using Directives

using System;
using System.Globalization;
using System.Text;
using System.Threading;

using Microsoft.Ccr.Core;

using NORRIRA.Business;
using NORRIRA.Equipment.AT;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;

#endregion

namespace NORRIRA.Equipment.VIA.AT
{
    /// <summary>
    /// VIA-specific AT command handler
    /// </summary>
    public partial class VIAAtHandler : Ue3GppHandler
    {
        #region Constants

        /// <summary>
        /// Channel dial command
        /// Parameters: Dial string
        /// </summary>
        private const string DialCommand = "+CDV=";

        /// <summary>
        /// Channel hang up command
        /// </summary>
        private const string HangUpCommand = "+CHV";

        #endregion

        #region [Public] Methods

        /// <summary>
        /// Attempts to dial the specified phone number
        /// </summary>
        /// <param name="phoneNumber">Phone number to dial</param>
        /// <param name="action">Action to perform on data response</param>
        public override void Dial(string phoneNumber, Action<ATResponse> action)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(DialCommand);
            stringBuilder.Insert(DialCommand.Length, phoneNumber);
            SendCommand(stringBuilder.ToString(), action);
        }

        /// <summary>
        /// Attempts to hang up the phone
        /// </summary>
        /// <param name="action">Action to perform on data response</param>
        public override void HangUp(Action<ATResponse> action)
        {
            SendCommand(HangUpCommand, action);
        }

        /// <summary>
        /// Sets the preferred message format for the device
        /// </summary>
        /// <param name="format">0 for PDU, 1 for Text</param>
        /// <returns>True if the new message format is set</returns>
        public bool SetPreferredMessageFormat(int format)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("AT+CMGF=");
            stringBuilder.Append(format);
            StatusResponseFrame frame = SendCommandGetResponse(stringBuilder.ToString()) as StatusResponseFrame;
            if (frame != null)
            {
                return (frame.Status == StatusResponseFrame.ATStatus.OK);
            }
            return false;
        }

        /// <summary>
        /// Sends a message to the specified number.
        /// </summary>
        /// <param name="number">Number to send text message to.</param>
        /// <param name="message">Message to send.</param>
        /// <returns>True if the message was sent.</returns>
        public bool SendSMS(string number, string message)
        {
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.Append(@"AT+CMGS=");
            stringBuilder.Append(number + @"");
            stringBuilder.Append(@"""" + message + @"""");

            StatusResponseFrame frame = SendCommandGetResponse(stringBuilder.ToString()) as StatusResponseFrame;
            if (frame != null)
            {
                return (frame.Status == StatusResponseFrame.ATStatus.OK);
            }
            return false;
        }

        /// <summary>
        /// Sets the preferred mode.
        /// </summary>
        /// <param name="mode">PrefMode setting for control plane 3G preference.</param>
        /// <returns>True if the new setting was made.</returns>
        public bool SetPrefMode(PrefMode mode)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append("AT+PREFMODE=");
            stringBuilder.Append((int)mode);
            StatusResponseFrame frame = SendCommandGetResponse(stringBuilder.ToString()) as StatusResponseFrame;
            if (frame != null)
            {
                return (frame.Status == StatusResponseFrame.ATStatus.OK);
            }
            return false;
        }

        /// <summary>
        /// Queries the current PrefMode setting from the UE.
        /// </summary>
        /// <returns>PrefMode value representing the current setting in the UE.</returns>
        public PrefMode QueryCurrentPrefMode()
        {
            PrefMode result = PrefMode.Error;

            string modeQuery = "AT+PREFMODE?";
            ManualResetEvent done = new ManualResetEvent(false);
            SendCommandDoActionOnBody(modeQuery, 0, response =>
            {
                // Reply should be in format of "+PREFMODE: #". Parse # as integer then cast to PrefMode.
                const string cmd = "+PREFMODE: ";
                if (response.Contains(cmd))
                {
                    int mode;
                    // The digit follows the prefix: index 11 of "+PREFMODE: #".
                    result = (int.TryParse(response.Substring(response.IndexOf(cmd) + cmd.Length, 1), out mode) &&
                              Enum.IsDefined(typeof(PrefMode), mode))
                                 ? (PrefMode)mode
                                 : result;
                    done.Set();
                }
            });
            done.WaitOne(((int)this.Timeout.TotalMilliseconds), false);

            return result;
        }

        #endregion

        #region [Protected] Methods

        /// <summary>
        /// Reports the error to the supervisor
        /// </summary>
        /// <typeparam name="TSettings">Type of session settings</typeparam>
        /// <param name="sessionContext">Session that encountered the error</param>
        /// <param name="id">Error cause that describes the error</param>
        /// <param name="atCommand">AT command for which the error was encountered</param>
        protected static void ReportError<TSettings>(SessionContext<TSettings> sessionContext, ErrorCauseIdentity id, string atCommand) where TSettings : Domain.ServiceModel.IServiceSettingsSet
        {
            if (sessionContext != null)
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(id, String.Format(CultureInfo.CurrentCulture, "{0}: {1}", id, atCommand)));
            }
        }

        /// <summary>
        /// Sends the AT command string, synchronously waiting for a response to be received.
        /// </summary>
        /// <param name="command">The command Id to be added to the command to scan for on received AT commands.</param>
        /// <param name="index">The index of the command for which this is a response if the AT command interface maintains command queuing.</param>
        /// <returns>The response frame received as the result of sending the command, or null if no response was received.</returns>
        protected ResponseFrame SendCommandGetResponse(string command, int index = 0)
        {
            ManualResetEvent done = new ManualResetEvent(false);
            Frame response = null;
            Arbiter.Activate(Queue, Arbiter.Receive<Frame>(false, ResponsePort,
                                                   result =>
                                                       {
                                                           response = result;
                                                           done.Set();
                                                       }));
            SendCommandPostResponse(command, index, ResponsePort);
            done.WaitOne(((int)this.Timeout.TotalMilliseconds), false);
            return response as ResponseFrame;
        }

        /// <summary>
        /// Sends the specified AT command string and waits for a status response.
        /// </summary>
        /// <typeparam name="TSettings">Type of session settings</typeparam>
        /// <param name="sessionContext">Context of the session requesting sending a command</param>
        /// <param name="command">AT command to send</param>
        /// <returns>True if the command succeeded</returns>
        protected bool SendCommandWaitForStatusResponse<TSettings>(SessionContext<TSettings> sessionContext, string command) where TSettings : Domain.ServiceModel.IServiceSettingsSet
        {
            return SendCommandWaitForStatusResponse(sessionContext, command, new TimeSpan(0, 0, 5));
        }

        /// <summary>
        /// Sends the specified AT command string and waits for a status response. Sets the ATLink timeout for the 
        /// request to the specified timeout value and restores it at the conclusion of the request.
        /// </summary>
        /// <typeparam name="TSettings">Type of session settings</typeparam>
        /// <param name="sessionContext">Context of the session requesting sending a command</param>
        /// <param name="command">AT command to send</param>
        /// <param name="timeout">Timeout for the request</param>
        /// <returns>True if the command succeeded</returns>
        protected bool SendCommandWaitForStatusResponse<TSettings>(SessionContext<TSettings> sessionContext, string command, TimeSpan timeout) where TSettings : Domain.ServiceModel.IServiceSettingsSet
        {
            bool success = false;
            TimeSpan defaultTimeout = Timeout;
            Timeout = timeout;
            try
            {
                using (ManualResetEvent done = new ManualResetEvent(false))
                {
                    SendCommand(command, response =>
                    {
                        if (response != null && response.Executed)
                        {
                            foreach (ResponseFrame responseFrame in response.Responses)
                            {
                                if (responseFrame is StatusResponseFrame)
                                {
                                    success = ((StatusResponseFrame)responseFrame).Status == StatusResponseFrame.ATStatus.OK;
                                    break;
                                }
                            }
                        }
                        done.Set();
                    });
                    if (!done.WaitOne(((int)this.Timeout.TotalMilliseconds), false))
                    {
                        ReportError(sessionContext, ErrorCause.ExecuteDeviceSessionAtCommandSentIsTimeout, command);
                    }
                    else if (!success)
                    {
                        ReportError(sessionContext, ErrorCause.ExecuteDeviceSessionAtReplyReceivedIsFailedReply, command);
                    }
                }
            }
            finally
            {
                Timeout = defaultTimeout;
            }

            return success;
        }

        #endregion
    }
}
