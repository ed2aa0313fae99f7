using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Microsoft.Ccr.Core;
using NORRIRA.Core.Trace;
using NORRIRA.Equipment.AT;
using NORRIRA.Equipment.Data;

namespace NORRIRA.Equipment.LG.AT
{
    using Resources = NORRIRA.Equipment.LG.Properties.Resources;

    using System.Globalization;
    using System.Text.RegularExpressions;

    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.Settings;

    using ErrorCause = NORRIRA.Business.ErrorCause;
    using ErrorCauseIdentity = NORRIRA.IdentityRepository.ErrorCauseIdentity;

    /// <summary>
    /// Handler used to communicate with the LG devices
    /// that support AT commands
    /// Based on Ue3GppHandler and overrides the differences
    /// </summary>
    public partial class LgAtHandler : Ue3GppHandler
    {
        #region Constants
        private const string PsAttachedString = "1";
        private const string RegexGroupAttached = "attached";
        #endregion

        #region Fields

        private static Regex PsAttachResponseRegex;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes the <see cref="LgAtHandler"/> class
        /// </summary>
        static LgAtHandler()
        {
            PsAttachResponseRegex = new Regex(
                string.Format(Resources.PsAttachResponseRegex, RegexGroupAttached),
                RegexOptions.Compiled);
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Invokes 3GPP AT command to initialize the language and IMSI readout
        /// </summary>
        public void LteInitCommand(Action<ATResponse> action)
        {
            SendCommand(Resources.lteInitCommand, action);
        }
        /// <summary>
        /// Invokes 3GPP AT command to initialize the language and IMSI readout
        /// </summary>
        public void LteInitCommand ()
        {
            SendCommandWaitForStatusResponse<ServiceSettings>(null, Resources.lteInitCommand, TimeSpan.FromSeconds(1));
        }
        /// <summary>
        /// Used to discard unsolicited result code so that they don't interfere
        /// with any other triggers  
        /// </summary>
        public void DiscardUnsolicitedResultCodes ()
        {
            SendCommandWaitForStatusResponse<ServiceSettings>(
                    null,
                    Resources.discardUnsolicitedResultCodeCommand,
                    TimeSpan.FromSeconds(1));
        }
        /// <summary>
        /// Invokes AT command to make Automatic Network Registration
        /// </summary>
        public void RegisterOnNetwork ()
        {
            SendCommandWaitForStatusResponse<ServiceSettings>(null,
                Resources.registerOnNetworkAutomaticallyCommand,
                TimeSpan.FromSeconds(1));
        }

        /// <summary>
        /// Get IP address for PDP context 1. Waits until the operation finishes
        /// </summary>
        public string GetIPAddress ()
        {
            var done = new ManualResetEvent(false);
            string ipAddress = string.Empty;

            GetIPAddress(
                delegate(string result)
                {
                    ipAddress = result;
                    done.Set();
                });

            done.WaitOne((int)Timeout.TotalMilliseconds, false);

            return ipAddress;
        }

        /// <summary>
        /// Gets IPAddress for PDP context 1
        /// </summary>
        public void GetIPAddress (Action<string> action)
        {
            Action<string> callback;

            string ipAddress = string.Empty;

            callback = delegate(string response)
                       {
                           // check for erroneous responses
                           if (!string.IsNullOrEmpty(response) &&
                               response.Contains(Resources.readOutIpAddressCommandResponse))
                           {
                                /*
                        a.Expected Response : +CGPADDR:1,"10.49.193.252"
                        b.Error case where OK is appended to PDP address.
                        Example : +CGPADDR:1,"10.49.193.252\nOK"
                          */

                               // get the string between the 1st & last " characters. This is the IP address
                               var start =
                                   response.IndexOf("\"", StringComparison.OrdinalIgnoreCase) + 1;
                               var end = response.LastIndexOf("\"", StringComparison.OrdinalIgnoreCase);
                               var length = end - start;

                               if (length > 0)
                               {
                                   ipAddress = response.Substring(start, length);
                               }

                               // invoke callback
                               action(ipAddress);
                           }
                           else
                           {
                               action(ipAddress);
                           }
                       };

            SendCommandDoActionOnBody(
                Resources.readOutIpAddressCommand,
                0,
                callback);
        }

        /// <summary>
        /// Establishes network connection to start measurement</summary>
        /// <typeparam name="TSettings"/>
        /// <param name="sessionContext"/>
        /// <param name="connectionString"/>
        /// <returns/>
        public virtual ConnectResult SetNetworkConnectionEnabled<TSettings>(SessionContext<TSettings> sessionContext, ref string connectionString)
            where TSettings : ServiceSettings
        {
            ConnectMethod connectMethod = ConnectMethod.Connected;

            if (!IsNetworkConnected(sessionContext))
            {
                this.SendCommandWaitForStatusResponse(sessionContext, Resources.lteInitCommand);
                Thread.Sleep(200);

                this.SendCommandWaitForStatusResponse(sessionContext, Resources.discardUnsolicitedResultCodeCommand);
                // Wait for a limited time before sending the next command
                Thread.Sleep(100);
                this.ConditionalSetOperatorSelect(sessionContext);
                // Wait for a limited time before sending the next command
                Thread.Sleep(100);

                this.SendCommandWaitForStatusResponse(sessionContext, Resources.datalockCommand);
                Thread.Sleep(100);

                // Send RF ON
                this.SendCommandWaitForStatusResponse(sessionContext, Resources.radioOnCommand);
                Thread.Sleep(500);

                // Send Set ERR help format
                this.SendCommandWaitForStatusResponse(sessionContext, Resources.setErrorHelpFormatCommand);
                // Wait for a limited time before sending the next command
                Thread.Sleep(100);

                this.SendCommandWaitForStatusResponse(sessionContext, Resources.readOutIpAddressCommand);
                Thread.Sleep(100);
            }
            else
            {
                connectMethod = ConnectMethod.AlreadyConnected;
            }

            // Connect the PDP context with Primary Index One
            SendCommandGetResponse(Resources.pdpContextConnect1Command, 0);

            return new ConnectResult(connectMethod);
        }

        /// <summary>
        /// Tears down network connection</summary>
        /// <typeparam name="TSettings"/>
        /// <param name="sessionContext"/>
        /// <param name="connectionString"/>
        /// <returns/>
        public virtual DisconnectResult SetNetworkConnectionDisabled<TSettings>(SessionContext<TSettings> sessionContext, ref string connectionString)
            where TSettings : ServiceSettings
        {
            var result = new DisconnectResult();

            if (IsNetworkConnected(sessionContext))
            {
                this.SendCommandWaitForStatusResponse(sessionContext, Resources.disconnectPdpNetwork1Command);
                Thread.Sleep(100);
            }
            else
            {
                result.IsAlreadyDisconnected = true;
            }

            SendCommandGetResponse(Resources.radioOffCommand, 0);

            return result;
        }

        /// <summary>
        /// Checks IP address and PS attach state and returns true, if a valid IP is available
        /// and PS is attached.
        /// </summary>
        /// <typeparam name="TSettings"/>
        /// <param name="sessionContext"/>
        /// <returns>True, if a valid IP address is available and PS is attached</returns>
        public bool IsNetworkConnected<TSettings>(SessionContext<TSettings> sessionContext)
            where TSettings : ServiceSettings
        {
            if (sessionContext == null)
            {
                throw new ArgumentNullException(Resources.sessionContext);
            }

            bool result = false;

            string ipAdress = GetIPAddress();
            bool attached = IsPsAttached(sessionContext);
            if (!string.IsNullOrEmpty(ipAdress))
            {
                result = attached;
            }

            return result;
        }
        #endregion

        #region Protected Functions

        /// <summary>
        /// Initiates a command to an endpoint and wait for the response
        /// </summary>
        /// <param name="command">Command to send</param>
        /// <param name="index">Index to send the command into</param>
        /// <returns>Response frame</returns>
        protected ResponseFrame SendCommandGetResponse(string command, int index)
        {
            var done = new ManualResetEvent(false);
            Frame result = null;

            Arbiter.Activate(
                Queue,
                Arbiter.Receive(
                false,
                (Port<Frame>)ResponsePort,
                delegate (Frame response)
                {
                    result = response;
                    done.Set();
                }));

            SendCommandPostResponse(command, index, (Port<Frame>)ResponsePort);
            done.WaitOne((int)Timeout.TotalMilliseconds, false);

            return (result as ResponseFrame);
        }

        /// <summary>
        /// Initiates a command to an endpoint
        /// </summary>
        /// <typeparam name="TSettings">Settings Type</typeparam>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="command">Command to send</param>
        /// <returns>Returns true if the command succeeds</returns>
        protected bool SendCommandWaitForStatusResponse<TSettings>(SessionContext<TSettings> sessionContext, string command)
            where TSettings : NORRIRA.Domain.ServiceModel.IServiceSettingsSet
        {
            return SendCommandWaitForStatusResponse(sessionContext, command, new TimeSpan(0, 0, 5));
        }

        /// <summary>
        /// Initiates a command to an endpoint
        /// </summary>
        /// <typeparam name="TSettings">Settings Type</typeparam>
        /// <param name="sessionContext">sessionContext</param>
        /// <param name="command">Command to send</param>
        /// <param name="timeout">Maximum amount of time to wait for a response</param>
        /// <returns>Returns true if the command succeeds</returns>
        protected bool SendCommandWaitForStatusResponse<TSettings>(SessionContext<TSettings> sessionContext, string command, TimeSpan timeout)
            where TSettings : NORRIRA.Domain.ServiceModel.IServiceSettingsSet
        {
            bool success = false;

            TimeSpan savedTimeout = Timeout;
            Timeout = timeout;

            Action<ATResponse> acknowledge = null;
            using (var done = new ManualResetEvent(false))
            {
                SendCommand(command,
                            acknowledge = delegate(ATResponse response)
                                          {
                                              if (response != null && response.Executed)
                                              {
                                                  foreach (ResponseFrame frame in response.Responses)
                                                  {
                                                      var statusResponse = frame as StatusResponseFrame;

                                                      if (statusResponse != null)
                                                      {
                                                          success = statusResponse.Status ==
                                                                    StatusResponseFrame.ATStatus.Ok;
                                                          break;
                                                      }
                                                  }
                                              }

                                              done.Set();
                                          });

                if (!done.WaitOne((int) Timeout.TotalMilliseconds, false))
                {
                    ReportError(sessionContext, ErrorCauseIdentity.ErrorCommandTimeout, command, subCause: -1);
                }
                else if (!success)
                {
                    ReportError(sessionContext, ErrorCauseIdentity.ErrorCommandResponseError, command, subCause: -1);
                }
            }

            Timeout = savedTimeout;
            return success;
        }

        /// <summary>
        /// Reports an error
        /// </summary>
        /// <typeparam name="TSettings">Service Settings Type</typeparam>
        /// <param name="sessionContext">Session context</param>
        /// <param name="id">Error Cause Id</param>
        /// <param name="atCommand">AT Command issued</param>
        /// <param name="subCause">Sub-cause</param>
        /// <param name="additionalDetails">Additional details</param>
        protected void ReportError<TSettings>(
            SessionContext<TSettings> sessionContext,
            ErrorCauseIdentity id,
            string atCommand,
            int subCause = -1,
            string additionalDetails = null)
            where TSettings : NORRIRA.Domain.ServiceModel.IServiceSettingsSet
        {
            if (sessionContext != null)
            {
                string text = string.Format(
                    CultureInfo.CurrentCulture,
                    Resources.loggedErrAtCmdText,
                    id,
                    atCommand);
                if (!string.IsNullOrEmpty(additionalDetails))
                {
                    text = text + additionalDetails;
                }

                Tracer.Write(
                    TraceCategoryWeb.Connectivity,
                    TraceEventType.Verbose,
                    Resources.loggedErrAtCmdResult,
                    id,
                    subCause,
                    text);

                LastError = new ErrorCause(id, text, subCause);
                sessionContext.ReportErrorAndThrow(LastError);
            }
        }
        #endregion

        /// <summary>
        /// Gets internally stored lastError
        /// </summary>
        internal ErrorCause LastError { get; private set; }

        /// <summary>
        /// Gets Ps-Attached State
        /// </summary>
        /// <returns>true if PS is attached; false otherwise</returns>
        internal bool IsPsAttached<TSettings>(SessionContext<TSettings> sessionContext)
            where TSettings : NORRIRA.Domain.ServiceModel.IServiceSettingsSet
        {
            if (sessionContext == null)
            {
                throw new ArgumentNullException(Resources.sessionContext);
            }

            bool? result = null;

            using (var mres = new ManualResetEventSlim())
            {
                //Any wait on this command must happen before any other command is issued
                Action<ATResponse> value = delegate(ATResponse response)
                    {
                        StatusResponseFrame statusResponse = GetStatusResponse(response);
                        if (statusResponse != null && statusResponse.Status == StatusResponseFrame.ATStatus.Ok)
                        {
                            foreach (var frame in response.Responses)
                            {
                                GenericResponseFrame genericResponseFrame = frame as GenericResponseFrame;
                                if (genericResponseFrame != null)
                                {
                                    Match match = PsAttachResponseRegex.Match(genericResponseFrame.Body);
                                    if (match.Success)
                                    {
                                        result = match.Groups[RegexGroupAttached].Value.Equals(PsAttachedString);
                                        break;
                                    }
                                }
                            }
                        }

                        mres.Set();
                    };

                PSAttached(value);
                //continue to wait for any additional responses(from network for eg. followers)
                if (!mres.Wait(Timeout) || !result.HasValue)
                    ReportError(sessionContext, ErrorCauseIdentity.ErrorPsAttachFailed, Resources.gprsAtCommand);
            }

            return result.Value;
        }

        internal bool SetRatLg(LgAtHandler.RatLg rat)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(Resources.selRatLgCmd);
            sb.Append(((int)rat) + "," + ((int)rat));
            StatusResponseFrame response = SendCommandGetResponse(sb.ToString(), 0) as StatusResponseFrame;
            return (response != null && response.Status == StatusResponseFrame.ATStatus.Ok);
        }

        internal LgAtHandler.RatLg GetCurrentRatLg()
        {
            var done = new ManualResetEvent(false);
            LgAtHandler.RatLg rat = LgAtHandler.RatLg.Triple2G3GLte;
            string selRatLgCmd = Resources.selGetRatCodeForLgCmd;
            string currentRatLock = string.Empty;
            SendCommandDoActionOnBody(selRatLgCmd, 0, selratResponse =>
            {
                try
                {
                    if (!selratResponse.Contains(Resources.lgRatResponse))
                    {
                        string[] ratResponse = selratResponse.Split(',');
                        currentRatLock = ratResponse[0].Substring(0, ratResponse[0].Length-1);
                        currentRatLock = currentRatLock.Replace(Resources.gcramLgCmdSymbol, "");
                        //+GCRAM: 0,0
                        // Response Format NetworkModePreference,RoamingPreference
                    }
                    else if (selratResponse.Contains(Resources.lgRatResponse))
                    {
                        var position = selratResponse.IndexOf(",", StringComparison.Ordinal);
                        if (position > 0)
                        {
                            currentRatLock = selratResponse.Substring(position - 1, 1);
                            //+GCRAM: (2),(5)
                            //+GCRAM: (0),(5)
                            //+GCRAM: (1),(5)
                            //+GCRAM: (3),(5)
                            //+GCRAM: (14),(5)
                            //+GCRAM: (15),(5)                                
                        }
                    }
                    if (currentRatLock.Contains( Resources.lg_rat_2G3G) || (currentRatLock == Resources.LG_GCRAM_2G3G))
                    {
                        rat = LgAtHandler.RatLg.Dual2G3G;
                    }
                    else if (currentRatLock.Contains(Resources.lg_rat_2G) || (currentRatLock == Resources.LG_GCRAM_2G))
                    {
                        rat = LgAtHandler.RatLg.Single2G;
                    }
                    else if (currentRatLock.Contains(Resources.lg_rat_3G) || (currentRatLock == Resources.LG_GCRAM_3G))
                    {
                        rat = LgAtHandler.RatLg.Single3G;
                    }
                    else if (currentRatLock.Contains(Resources.lg_rat_2G3GLte) || (currentRatLock == Resources.LG_GCRAM_2G3GLte))
                    {
                        rat = LgAtHandler.RatLg.Triple2G3GLte;
                    }
                    else if (currentRatLock.Contains(Resources.lg_rat_Lte) || (currentRatLock == Resources.LG_GCRAM_Lte))
                    {
                        rat = LgAtHandler.RatLg.SingleLte;
                    }
                    else
                    {
                        Tracer.Write(
                        TraceCategoryWeb.Connectivity,
                        TraceEventType.Error,
                        Resources.unsupportedCurRatResponse,
                        selratResponse);

                        //Nothing found. Do not change ratCode and keep the default.
                    }
                }
                catch (Exception)
                {
                    Tracer.Write(
                        TraceCategoryWeb.Connectivity,
                        TraceEventType.Error,
                        Resources.invalidCurRatResponse,
                        selratResponse);
                }
                finally
                {
                    done.Set();
                }
            });

            done.WaitOne((int)Timeout.TotalMilliseconds, false);
            return rat;
        }

        internal IEnumerable<LgAtHandler.RatLg> GetSupportedRats()
        {
            var done = new ManualResetEvent(false);
            List<LgAtHandler.RatLg> supportedIndexes = new List<LgAtHandler.RatLg>();
            string selAvailRatLgCmd = Resources.selAvailRatLgCmd;
            string body = string.Empty;
            string ratIndex = string.Empty;
            int temp = 0;

            try
            {
                SendCommand(selAvailRatLgCmd,
                            delegate(ATResponse response)
                            {
                                if (response != null && response.Executed)
                                {
                                    foreach (ResponseFrame frame in response.Responses)
                                    {
                                        var genericResponse = frame as GenericResponseFrame;
                                        if (genericResponse != null)
                                        {
                                            body = genericResponse.Body;
                                            body = body.Replace(Resources.availRatLgCmdSymbol, "");
                                            //Sample response
                                            //+AVAILRAT: 2:2G,3:3G,4:3G (HSPA),13:LTE,14:2G/3G,15:2G/3G/LTE
                                            if (body.Length > 3 && body[1] == ':')
                                            {
                                                ratIndex = body.Substring(0, 1);
                                                if (int.TryParse(ratIndex, out temp))
                                                {
                                                    supportedIndexes.Add((LgAtHandler.RatLg)temp);
                                                }
                                            }
                                        }
                                    }
                                }

                                done.Set();
                            });
            }
            catch (Exception ex)
            {
                Tracer.Write(
                        TraceCategoryWeb.Connectivity,
                        TraceEventType.Error,
                        Resources.unsupportedSupRatResponse,
                        ex.ToString());
            }

            done.WaitOne((int)Timeout.TotalMilliseconds, false);

            return supportedIndexes.Distinct();
        }

        /// <summary>
        /// Sets the operator selection to automatic if the current state allows it.
        /// </summary>
        /// <typeparam name="TSettings"/>
        /// <param name="sessionContext"/>
        private void ConditionalSetOperatorSelect<TSettings>(SessionContext<TSettings> sessionContext)
            where TSettings : NORRIRA.Domain.ServiceModel.IServiceSettingsSet
        {
            using (var mres = new ManualResetEventSlim(false))
            {
                bool okToSetOperatorSelect = true;

                //Any wait on this command must happen before any other command is issued
                SendCommand(
                    Resources.operSelectStatusCommand,
                    delegate(ATResponse response)
                        {
                            if (response.Executed)
                            {
                                StatusResponseFrame getResponse = GetStatusResponse(response);
                                if (getResponse == null || getResponse.Status != StatusResponseFrame.ATStatus.Ok)
                                {
                                    mres.Set();
                                    return;
                                }

                                foreach (var frame in response.Responses)
                                {
                                    var datalockResponse = frame as GenericResponseFrame;
                                    if (datalockResponse != null)
                                    {
                                        okToSetOperatorSelect =
                                            datalockResponse.Body == Resources.operSelectStatusResponse;
                                        break;
                                    }
                                }
                            }

                            mres.Set();
                        });

                //continue to wait for any additional responses(from network for eg. followers)
                // gets Responses from network. If it takes more than 5 seconds, stop waiting.
                if (mres.Wait(TimeSpan.FromSeconds(5)) && 
                    okToSetOperatorSelect &&
                    !this.SendCommandWaitForStatusResponse<TSettings>(null, Resources.operSelectSetAutomaticCommand))
                {
                    this.SendCommandWaitForStatusResponse(sessionContext, Resources.registerOnNetworkAutomaticallyCommand);
                }
            }
        }

        #region Ratlg
        /// <summary>
        /// Codes to set RAT LG. Do not change the order.
        /// </summary>
        internal enum RatLg
        {
            /// <summary>
            /// Select Dual mode
            /// </summary>
            Dual2G3G = 0,
            /// <summary>
            /// select 2G Single
            /// </summary>
            Single2G = 1,
            /// <summary>
            /// select 3G Single
            /// </summary>
            Single3G,
            /// <summary>
            /// select Triple
            /// </summary>
            Triple2G3GLte,
            /// <summary>
            /// select 4G Single
            /// </summary>
            SingleLte            
        }
        #endregion
    }
}
