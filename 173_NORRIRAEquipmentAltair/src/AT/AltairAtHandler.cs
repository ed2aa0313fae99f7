namespace NORRIRA.Equipment.Altair.AT
{
    using System;
    using System.Globalization;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using Equipment.AT;
    using Framework;
    using Configuration;
    using Data;
    using IdentityRepository;
    using Business;
    using ServiceModel;
    using NORRIRA.Services.Settings;
    using Microsoft.Ccr.Core;

    /// <summary>
    /// Class for Altair AT command processor.
    /// </summary>
    public partial class AltairAtHandler : Ue3GppHandler
    {
        private const string PsAttachedString = "1";
        private const string RegexGroupAttached = "attached";

        /// <summary>
        /// Regex for the response of "AT+CGATT?" command.
        /// </summary>
        private static Regex PsAttachResponseRegex = new Regex(string.Format(CultureInfo.InvariantCulture, @"(?<{0}>.*)", RegexGroupAttached), RegexOptions.Compiled);

        /// <summary>
        /// Initializes a new instance of the AltairAtHandler class.
        /// </summary>
        /// <param name="portLayer">Port layer</param>
        public AltairAtHandler(IPortLayer portLayer)
            : base(portLayer)
        {
        }

        /// <summary>
        /// AT-command: AT%DLOG.
        /// Enables or disables to write drive test log to device memory.
        /// </summary>
        /// <param name="enable">True means enable DL log.</param>
        /// <returns>True, if the device correctly responded; otherwise false.</returns>
        internal bool EnableDriveTestLog(bool enable)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"AT%DLOG=");
            sb.Append(enable ? 1 : 0);
            StatusResponseFrame response = this.SendCommandGetResponse(sb.ToString(), 0) as StatusResponseFrame;
            return null != response && response.Status == StatusResponseFrame.ATStatus.Ok;
        }

        /// <summary>
        /// AT-command: AT+CFUN.
        /// Set Phone Functionality.
        /// Command will not get answer until Network Connection command is sent.
        /// </summary>
        /// <param name="parameter">Functionality level.</param>
        /// <returns>True, if the device correctly responded; otherwise false.</returns>
        internal bool SetPhoneFunctionality(int parameter)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"AT+CFUN=");
            sb.Append(parameter.ToString(CultureInfo.InvariantCulture));
            StatusResponseFrame response = this.SendCommandGetResponse(sb.ToString(), 0) as StatusResponseFrame;
            return null != response && response.Status == StatusResponseFrame.ATStatus.Ok;
        }

        /// <summary>
        /// Set network connection enabled or disabled.
        /// </summary>
        /// <typeparam name="TSettings">Settings class parameter</typeparam>
        /// <param name="sessionContext">Parameter value collection.</param>
        /// <returns>Success or failure</returns>
        internal ConnectResult SetNetworkConnectionEnabled<TSettings>(SessionContext<TSettings> sessionContext) where TSettings : NORRIRA.Domain.ServiceModel.IServiceSettingsSet
        {
            ConnectMethod connectMethod = ConnectMethod.Connect;
            this.SendCommandWaitForStatusResponse(sessionContext, @"AT+COPS=0"/*AUTO*/);
            Thread.Sleep(100);

            if (false != this.IsPsAttached(sessionContext))
            {
                NetworkConnectSettings settings = sessionContext.Settings as NetworkConnectSettings;
                bool isSuccess = true;
                if (null != settings)
                {
                    isSuccess = settings.SucceedIfAlreadyConnected;
                }

                if (false == isSuccess)
                {
                    ReportError(
                        sessionContext,
                        ErrorCauseIdentity.IdAtStateTransition,
                        @"AT+COPS=0"/*AUTO*/);
                }

                connectMethod = ConnectMethod.AlreadyConnected;
            }
            else
            {
                this.SendCommandWaitForStatusResponse(sessionContext, @"ATTACH_COMMAND");
            }

            return new ConnectResult(connectMethod);
        }

        /// <summary>
        /// Set network connection disabled.
        /// </summary>
        /// <typeparam name="TSettings">Settings class parameter</typeparam>
        /// <param name="sessionContext">Parameter value collection.</param>
        /// <returns>Success or failure</returns>
        internal DisconnectResult SetNetworkConnectionDisabled<TSettings>(SessionContext<TSettings> sessionContext) where TSettings : NORRIRA.Domain.ServiceModel.IServiceSettingsSet
        {
            DisconnectResult result = new DisconnectResult();

            if (false != this.IsPsAttached(sessionContext))
            {
                this.SendCommandWaitForStatusResponse(sessionContext, @"AT+COPS=2"/*DEREGISTER*/);
            }
            else
            {
                result.IsAlreadyDisconnected = true;
            }

            return result;
        }

        /// <summary>
        /// Gets PS state from device. This indicates whether the device is currently attached to network.
        /// </summary>
        /// <typeparam name="TSettings">Settings class parameter</typeparam>
        /// <param name="sessionContext">Parameter value collection.</param>
        /// <returns>PS state</returns>
        internal bool IsPsAttached<TSettings>(SessionContext<TSettings> sessionContext) where TSettings : NORRIRA.Domain.ServiceModel.IServiceSettingsSet
        {
            if (null == sessionContext)
            {
                throw new ArgumentNullException("sessionContext");
            }

            bool? result = null;

            using (ManualResetEventSlim mres = new ManualResetEventSlim())
            {
                Action<ATResponse> callback = delegate(ATResponse response)
                {
                    StatusResponseFrame statusResponse = GetStatusResponse(response);
                    if (null != statusResponse && statusResponse.Status == StatusResponseFrame.ATStatus.Ok)
                    {
                        foreach (ResponseFrame responseFrame in response.Responses)
                        {
                            GenericResponseFrame grf = responseFrame as GenericResponseFrame;
                            if (null != grf)
                            {
                                Match match = PsAttachResponseRegex.Match(grf.Body);
                                if (match.Success)
                                {
                                    result = match.Groups[RegexGroupAttached].Value == PsAttachedString;
                                    break;
                                }
                            }
                        }
                    }

                    mres.Set();
                };

                this.PSAttached(callback);

                if (false == mres.Wait(this.Timeout)
                    || null == result)
                {
                    ReportError(
                        sessionContext,
                        ErrorCauseIdentity.IdAtNoResponse,
                        @"AT+CGATT?");
                }
            }

            return result.Value;
        }

        /// <summary>
        /// Report error.
        /// </summary>
        /// <typeparam name="TSettings">Settings class parameter</typeparam>
        /// <param name="sessionContext">Parameter value collection.</param>
        /// <param name="id">Error cause identity.</param>
        /// <param name="atCommand">AT-command.</param>
        protected static void ReportError<TSettings>(SessionContext<TSettings> sessionContext, ErrorCauseIdentity id, string atCommand) where TSettings : NORRIRA.Domain.ServiceModel.IServiceSettingsSet
        {
            if (null != sessionContext)
            {
                sessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Undefined, string.Format(CultureInfo.CurrentCulture, @"{0}:{1}", id, atCommand)));
            }
        }

        /// <summary>
        /// Sends AT command and waits for the response from the device.
        /// </summary>
        /// <param name="command">AT-command.</param>
        /// <param name="index">Required for Altair specific sendAThandler commands</param>
        /// <returns>AT response.</returns>
        protected ResponseFrame SendCommandGetResponse(string command, int index)
        {
            ManualResetEvent done = new ManualResetEvent(false);
            Frame response = null;

            Arbiter.Activate(
                this.Queue,
                Arbiter.Receive<Frame>(
                    false,
                    this.ResponsePort,
                    delegate(Frame result)
                    {
                        response = result;
                        done.Set();
                    }));

            this.SendCommandPostResponse(command, index, this.ResponsePort);
            done.WaitOne((int)this.Timeout.TotalMilliseconds, false);

            return response as ResponseFrame;
        }

        /// <summary>
        /// Sends AT command and waits for complete response with status.
        /// Uses default timeout.
        /// </summary>
        /// <typeparam name="TSettings">Settings class parameter</typeparam>
        /// <param name="sessionContext">Parameter value collection.</param>
        /// <param name="command">AT-command.</param>
        protected void SendCommandWaitForStatusResponse<TSettings>(SessionContext<TSettings> sessionContext, string command) where TSettings : NORRIRA.Domain.ServiceModel.IServiceSettingsSet
        {
            this.SendCommandWaitForStatusResponse(sessionContext, command, new TimeSpan(0, 0, 5));
        }

        /// <summary>
        /// Sends AT command and waits for complete response with status.
        /// Uses specified timeout.
        /// </summary>
        /// <typeparam name="TSettings">Settings class parameter</typeparam>
        /// <param name="sessionContext">Parameter value collection.</param>
        /// <param name="command">AT-command.</param>
        /// <param name="timeout">Response timeout.</param>
        protected void SendCommandWaitForStatusResponse<TSettings>(SessionContext<TSettings> sessionContext, string command, TimeSpan timeout) where TSettings : NORRIRA.Domain.ServiceModel.IServiceSettingsSet
        {
            if (null == sessionContext)
            {
                throw new ArgumentNullException("sessionContext");
            }

            bool success = false;
            TimeSpan oldTimeout = this.Timeout;
            this.Timeout = timeout;

            try
            {
                using (ManualResetEvent done = new ManualResetEvent(false))
                {
                    Action<ATResponse> callback = delegate(ATResponse response)
                    {
                        if (null != response && false != response.Executed)
                        {
                            foreach (Frame responseFrame in response.Responses)
                            {
                                StatusResponseFrame grf = responseFrame as StatusResponseFrame;

                                if (null != grf)
                                {
                                    success = grf.Status == StatusResponseFrame.ATStatus.Ok;
                                    break;
                                }
                            }
                        }

                        done.Set();
                    };

                    this.SendCommand(command, callback);

                    if (false == done.WaitOne((int)this.Timeout.TotalMilliseconds, false))
                    {
                        ReportError(sessionContext, ErrorCauseIdentity.IdAtTimeout, command);
                    }
                    else if (false == success)
                    {
                        ReportError(sessionContext, ErrorCauseIdentity.Undefined, command);
                    }
                }
            }
            finally
            {
                this.Timeout = oldTimeout;
            }
        }
    }
}
