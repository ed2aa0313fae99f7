/*
 * Authenticates a TVP channel using one of two handshakes, with the outcome reported through
 * OnActionHasExecuted. The PKI handshake activates a session whose name comes from settings or
 * from the license list, signs the returned challenge with a dongle key if the device asks for it,
 * and then sends an authenticate-session request. The older handshake sends a Get authentication
 * request, derives reply data from the AR1 value in the ack, and sends a Set request. The A1
 * platform starts directly with the older handshake. The PKI path falls back to the older
 * handshake on the first timeout or on an error ack to the activate-session request. m_seqNo holds
 * the sequence number of the latest request, and m_numberOfAcksHandled tells the timeout handler
 * whether any ack has come back yet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using NORRIRA.Authentication;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.MIVOTO.AT;
using NORRIRA.Equipment.MIVOTO.TVP.Enums;
using NORRIRA.Equipment.MIVOTO.TVP.Frames;
using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandAck;
using NORRIRA.Equipment.MIVOTO.TVP.Frames.CommandReq;

namespace NORRIRA.Equipment.MIVOTO.TVP.Actions
{
    internal class TvpActionAuthenticate : TvpAction
    {
        private const string PkiNorriraSemcSessionName = "/tpa/TVP/NORRIRA_LOG_DUAL_v1.xml";
        private const string KeyName = "NORRIRA_SEMC_v1";
        /// <summary>
        /// Passed to the base constructor as this action's timeout.
        /// </summary>
        private const double ActionTimeout = 10000;

        /// <summary>
        /// Sequence number of the most recently sent request; the PKI ack and error-ack handlers
        /// only accept replies carrying this number.
        /// </summary>
        private byte m_seqNo;

        /// <summary>
        /// Counts non-null acks plus the one timeout fallback. The first timeout finds it at zero
        /// and switches to the older handshake. Any later timeout finds it non-zero and marks the
        /// port as failed.
        /// </summary>
        private int m_numberOfAcksHandled;

        /// <summary>
        /// Different authentications should active a special function group if needed
        /// </summary>
        private FunctionGroup m_functionGroup;

        private UeLicenseInfo m_licenseInfo;
        
        protected override void OnActionHasExecuted(ActionState state, TvpCommandAck ack)
        {
            // This override catches timeouts before the base class finalises the action, so a
            // timeout can still lead to a retry.
            Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "TvpActionAuthenticate, OnActionHasExecuted, ActionState={0}", state.ToString());

            if (state == ActionState.Timeout)
            {
                // Zero means nothing answered the activate-session request, so the older handshake
                // is tried instead. The early return skips the base call and keeps the action
                // alive.
                if (m_numberOfAcksHandled == 0)
                {
                    m_numberOfAcksHandled++;
                    HandleTimeoutFromPkiActivateSession();
                    return;
                }
                else
                {
                    // A second timeout, after the fallback or after any ack, is treated as a port
                    // failure.
                    TVPChannel.ChannelState = ChannelState.PortError;
                }
            }
            else if (state == ActionState.Failed)
            {
                TVPChannel.ChannelState = ChannelState.PortError;
            }

            // Runs for every state except the first timeout, including Ok, so the base class sees
            // each final result.
            base.OnActionHasExecuted(state, ack);
        }

        internal TvpActionAuthenticate(TVPChannel channel, FunctionGroup functionGroup, UeLicenseInfo licenseInfo)
            : base(channel, ActionTimeout)
        {
            m_functionGroup = functionGroup;

            m_licenseInfo = licenseInfo;

            // Only prototype users may override the function group from advanced settings.
            // Everyone else keeps the value passed in.
            if (!channel.IsPrototypeNorriraUser)
            {
                return;
            }

            FunctionGroup functionGroupFromAdvancedSettings = TVPChannel.MivotoSettings.AdvancedSettings.FunctionGroup;

            // A default (unset) function group in advanced settings leaves the constructor
            // argument in place.
            if (functionGroupFromAdvancedSettings != default(FunctionGroup))
            {
                m_functionGroup = functionGroupFromAdvancedSettings;
            }
        }

        protected override void OnExecute()
        {
            // A1 platforms skip PKI entirely. Their flow continues in HandleAuthenticationOldAck
            // when the GetGeneric ack arrives.
            if (TVPChannel.MivotoSettings.EmpPlatformVersion == MivotoPlatformVersion.A1)
            {
                // Temporary fix for A1
                TvpCommandGetAuthenticationReq authenticationGetCommand =
                   new TvpCommandGetAuthenticationReq(m_functionGroup);

                m_seqNo = TVPChannel.GetNextSeqNo();
                authenticationGetCommand.SeqNo = m_seqNo;
                TVPChannel.Send(authenticationGetCommand);
                return;
            }

            bool isLicenseAvailable = false;

            string sessionName;

            // A non-empty session name in advanced settings wins outright for prototype users, and
            // no license lookup is done.
            if (TVPChannel.IsPrototypeNorriraUser && !string.IsNullOrEmpty(TVPChannel.MivotoSettings.AdvancedSettings.SessionName))
            {
                sessionName = TVPChannel.MivotoSettings.AdvancedSettings.SessionName;
            }
            else
            {
                // Fallback in case the license cannot be read from license file.
                sessionName = "/tpa/TVP/NORRIRA_LOG_022.xml";

                IEnumerable<string> licenseFileNames = null;

                // Licenses passed to the constructor are used when present. Otherwise they are
                // read from the device through the AT supervisor, which gets a 3-second timeout.
                if (m_licenseInfo != null && m_licenseInfo.Licenses.Count() != 0)
                {
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "ActivateSession found license.");
                    licenseFileNames = m_licenseInfo.Licenses;
                }
                else
                {
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "Authenticate ActivateSession could not find license.");

                    TVPChannel.AtSupervisor.UseAtHandler(TimeSpan.FromSeconds(3), atHandler =>
                    {
                        UeLicenseManager licenseManager = new UeLicenseManager(atHandler);
                        licenseFileNames = licenseManager.LicenseInfo.Licenses;
                    });
                }

                // If the list has entries but none qualifies, the fallback name set above is kept.
                // If the list is empty, PkiNorriraSemcSessionName is used instead.
                if (licenseFileNames.Count() > 0)
                {
                    foreach (string licenseFile in licenseFileNames)
                    {
                        string licenseFileName = licenseFile;
                        // Only names containing ".xml" (in any case) are considered. Everything
                        // from the first match onward is cut off, so "ABC_DUAL.xml" becomes
                        // "ABC_DUAL".
                        int licenseFileNameSuffixIndex = licenseFileName.IndexOf(".xml", StringComparison.OrdinalIgnoreCase);
                        if (licenseFileNameSuffixIndex > -1)
                        {
                            licenseFileName = licenseFileName.Remove(licenseFileNameSuffixIndex);

                            // Picks the first license whose stripped name contains "DUAL" but not
                            // "Rnd2nd". Both checks are case-sensitive. The break below stops at
                            // the first match.
                            if (licenseFileName.Contains("DUAL") && !licenseFileName.Contains("Rnd2nd"))
                            {
                                string licenseFilePath = string.Empty;

                                if (this.TVPChannel.AttachedProduct != null && this.TVPChannel.AttachedProduct.LicenseInformation != null)
                                {
                                    licenseFilePath = this.TVPChannel.AttachedProduct.LicenseInformation.LicensePath;
                                }

                                // With a product license path "P", the name becomes
                                // "P/tpa/TVP/ABC_DUAL.xml"; without one it becomes
                                // "/tpa/TVP/ABC_DUAL.xml". The ".xml" suffix is re-added in
                                // lowercase whatever case it had.
                                if (!string.IsNullOrEmpty(licenseFilePath))
                                {
                                    sessionName = licenseFilePath + @"/tpa/TVP/" + licenseFileName + ".xml";
                                }
                                else
                                {
                                    sessionName = @"/tpa/TVP/" + licenseFileName + ".xml";
                                }

                                isLicenseAvailable = true;
                                break;
                            }
                        }
                    }

                    if (!isLicenseAvailable)
                    {
                        Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "TvpActionAuthenticate.OnExecute, License not found, using default");
                    }
                }
                else
                {
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "ActivateSession found no license files, using default session.");
                    sessionName = PkiNorriraSemcSessionName;
                }
            }

            Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "ActivateSession using sessionName, {0}, on port, {1}", sessionName, TVPChannel.PortName);
            // The ack for this request is handled in HandlePkiActivateSessionAck. A missing ack
            // leads to the timeout fallback, and an error ack leads to HandleAckError.
            TvpPkiCmdActivateSession activateCommand = new TvpPkiCmdActivateSession(sessionName);
            // Get sequence number ans set to command. Save this number to be used when ack is received
            m_seqNo = TVPChannel.GetNextSeqNo();
            activateCommand.SeqNo = m_seqNo;
            TVPChannel.Send(activateCommand);
        }

        internal override void HandleAck(TvpCommandAck ack)
        {
            if (ack == null)
            {
                return;
            }

            // Counted before dispatch, so any non-null ack, even one that fails, stops a later
            // timeout from triggering the fallback.
            m_numberOfAcksHandled++;

            switch (ack.CommandAckId)
            {
                case TvpCommandAckId.AuthenticationOld:
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "TvpActionAuthenticate.HandleAck, TvpCommandAckId.AuthenticationOld, port: {0}", TVPChannel.PortName);
                    HandleAuthenticationOldAck(ack as TvpCommandAuthenticationAck);
                    break;

                case TvpCommandAckId.PKIActivateSession:
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "TvpActionAuthenticate.HandleAck, TvpCommandAckId.PKIActivateSession, port: {0}", TVPChannel.PortName);
                    HandlePkiActivateSessionAck(ack as TvpPkiRespActivateSession);
                    break;

                case TvpCommandAckId.PKIAuthentication:
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "TvpActionAuthenticate.HandleAck, TvpCommandAckId.PKIAuthentication, port: {0}", TVPChannel.PortName);
                    HandlePkiAuthenticationAck(ack as TvpPkiRespAuthenticateSession);
                    break;

                case TvpCommandAckId.CommandAckError:
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "TvpActionAuthenticate.HandleAck, TvpCommandAckId.CommandAckError, port: {0}", TVPChannel.PortName);
                    HandleAckError(ack as TvpCommandCommandReqErrorAck);
                    break;

                case TvpCommandAckId.SetTvpPacking:
                // SetTvpPacking and any unrecognised ack id end the action as failed.
                default:
                    OnActionHasExecuted(ActionState.Failed, ack);
                    break;
            }
        }
        
        /// <summary>
        /// Handle activate session ack.
        /// 
        /// Activate session requests a random number that should be encrypted using one of NORRIRA' private keys.
        /// Depending on the license, the e.g. NORRIRA_Dual_v1 key may or may not have authentication enabled (key slot id 0).
        /// 
        /// If authentication is enabled, the software must confirm that the key has been used in the encryption.
        ///   This function sends this encrypted number and the result should be handled by HandlePkiAuthenticationAck.
        /// If authentication is not enabled, the action for authentication is deemed succeeded.
        /// 
        /// This function is made to handle frames whose CommandReqIdType is PKIActivateSession (and CommandAckId is PKIRespActivateSession).
        /// </summary>
        private void HandlePkiActivateSessionAck(TvpPkiRespActivateSession ack)
        {
            if (ack != null)
            {
                // A non-zero result or a stale sequence number fails the action. The session is
                // not retried.
                if (ack.Result == 0 && ack.SeqNo == m_seqNo)
                {
                    // The device reports whether the session's key needs a signed challenge. If it
                    // does not, activation alone completes authentication.
                    if (!ack.AuthenticationRequired)
                    {
                        Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "Authentication Required = {0}", TVPChannel.PortName);
                        // Authentication not required, successful PKI authentication process
                        OnActionHasExecuted(ActionState.Ok, ack);
                        return;
                    }

                    // The challenge is encrypted with the dongle key named by KeyName. Errors from
                    // creating the authenticator or encrypting are turned into a failed action by
                    // the catch blocks below.
                    Authenticator authenticator = AuthenticatorFactory.CreateAuthenticator(
                        (int)EncryptionDeviceTypes.Dongle, KeyName);

                    byte[] encryptedChallenge = new byte[0];
                    try
                    {
                        if (authenticator == null)
                        {
                            Tracer.Write(TraceCategory.Debug,
                                TraceEventType.Error,
                                "TVPChannel.Authenticator is null, create new when SeqNo for challenge is already defined, port: {0}",
                                TVPChannel.PortName);
                        }
                       
                        encryptedChallenge = authenticator.Encrypt(ack.Challenge);
                    }
                    catch (ArgumentNullException nae)
                    {
                        Tracer.Write(TraceCategory.Debug, TraceEventType.Error, nae.ToString() + " Port: {0}", TVPChannel.PortName);
                        OnActionHasExecuted(ActionState.Failed, ack);
                        return;
                    }
                    catch (CryptographicException cre)
                    {
                        Tracer.Write(TraceCategory.Debug, TraceEventType.Error, cre.ToString() + " Port: {0}", TVPChannel.PortName);
                        OnActionHasExecuted(ActionState.Failed, ack);
                        return;
                    }

                    // The session handle from the activate ack goes back to the device together
                    // with the encrypted challenge. The handle is also kept on the channel after
                    // sending.
                    TvpPkiCmdAuthenticateSession authenticateCommand = new TvpPkiCmdAuthenticateSession(ack.SessionHandle, encryptedChallenge);
                    // Get sequence number ans set to command. Save this number to be used when ack is received
                    m_seqNo = TVPChannel.GetNextSeqNo();
                    authenticateCommand.SeqNo = m_seqNo;
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "Activate Session Ack OK, port: {0}. Send PKI Authentication command.", TVPChannel.PortName);
                    TVPChannel.Send(authenticateCommand);
                    TVPChannel.PkiSessionHandle = ack.SessionHandle;
                }
                else
                {
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "Activate Session Ack failed, port: {0}", TVPChannel.PortName);
                    OnActionHasExecuted(ActionState.Failed, ack);
                }
            }
            else
            {
                // A null ack is only logged. The action stays pending until the timeout fires.
                Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "HandlePkiActivateSession is NOT OK, port: {0}", TVPChannel.PortName);
            }
        }

        /// <summary>
        /// Handle PKI authentication ack.
        /// 
        /// Authentication must be successful when PKI authentication is enabled in licenses.
        /// 
        /// When authentication is successful, it returns the TVP Channel succeeded / done.
        /// Otherwise the authentication result is TVP Channel failed.
        /// 
        /// This function is made to handle frames whose CommandReqIdType is PKIAuthentication (and CommandAckId is PKIRespAuthentication).
        /// </summary>
        private void HandlePkiAuthenticationAck(TvpPkiRespAuthenticateSession ack)
        {
            // Both a zero result and the sequence number of the authenticate-session request are
            // required for success. Anything else fails the action.
            if (ack.Result == 0 && ack.SeqNo == m_seqNo)
            {
                OnActionHasExecuted(ActionState.Ok, ack);
            }
            else
            {
                OnActionHasExecuted(ActionState.Failed, ack);
            }
        }
                
        private void HandleAuthenticationOldAck(TvpCommandAuthenticationAck ack)
        {
            // The older handshake runs in two rounds. The GetGeneric ack carries AR1, from which
            // the Set request is built. A SetGeneric ack then completes the action. Sequence
            // numbers are not checked on this path.
            if (ack.Result == 0)
            {
                switch (ack.Command)
                {
                    case TvpCommand.GetGeneric:
                        {
                            TvpCommandGetAuthenticationAck authenticationGetAck = 
                                ack as TvpCommandGetAuthenticationAck;

                            if (authenticationGetAck != null)
                            {
                                // Calculate secret key depending on A R1
                                byte[] authenticationSetData = 
                                    AR2Creator.GetAuthenticationSetData(authenticationGetAck.AR1, m_functionGroup);

                                // Send calculated data
                                TvpCommandSetAuthenticationReq authenticationSetCommand =
                                    new TvpCommandSetAuthenticationReq(AuthenticationType.Old, m_functionGroup, authenticationSetData);

                                m_seqNo = TVPChannel.GetNextSeqNo();

                                authenticationSetCommand.SeqNo = m_seqNo;

                                TVPChannel.Send(authenticationSetCommand);
                            }
                            else
                            {
                                // The ack reported GetGeneric but was not the expected Get
                                // authentication ack type.
                                OnActionHasExecuted(ActionState.Failed, ack);
                            }
                        }

                        break;

                    case TvpCommand.SetGeneric:
                        {
                            TvpCommandSetAuthenticationAck authenticationSetAck =
                                ack as TvpCommandSetAuthenticationAck;

                            if (authenticationSetAck != null)
                            {
                                OnActionHasExecuted(ActionState.Ok, ack);
                            }
                            else
                            {
                                OnActionHasExecuted(ActionState.Failed, ack);
                            }
                        }
                        break;

                    default:
                        OnActionHasExecuted(ActionState.Failed, ack);
                        break;
                }
            }
            else
            {
                OnActionHasExecuted(ActionState.Failed, ack);
            }
        }

        private void HandleTimeoutFromPkiActivateSession()
        {
            // If the PKI authenticaton session was inactive, as here when we enter this function,
            // we go back to the other authentication method.

            Tracer.Write(TraceCategory.Debug, TraceEventType.Warning, "Activate Session timeout");

            // Puts the action back to Executing, so the older handshake can run in place of the
            // timed-out PKI attempt.
            State = ActionState.Executing;

            // Stopping and then starting restarts the timer, giving the fallback handshake a full
            // timeout window of its own.
            TimeoutTimer.Stop();

            TimeoutTimer.Start();

            // Set and send
            TvpCommandGetAuthenticationReq authenticationGetCommand = 
                new TvpCommandGetAuthenticationReq(m_functionGroup);

            // Get sequence number ans set to command. Save this number to be used when ack is received
            m_seqNo = TVPChannel.GetNextSeqNo();

            authenticationGetCommand.SeqNo = m_seqNo;
                        
            TVPChannel.Send(authenticationGetCommand);
        }

        private void HandleAckError(TvpCommandCommandReqErrorAck ack)
        {          
            // Only an error ack for the current activate-session request triggers the fallback.
            // Unlike the timeout path, the timer is not restarted here. Any other error ack fails
            // the action.
            if (ack != null && ack.SeqNo == m_seqNo && ack.CommandReqIdType == TvpCommandReqId.PKIActivateSession)
            {
                // Set and send
                TvpCommandGetAuthenticationReq authenticationGetCommand =
                    new TvpCommandGetAuthenticationReq(m_functionGroup);

                // Get sequence number and set to command. Save this number to be used when ack is received
                m_seqNo = TVPChannel.GetNextSeqNo();

                authenticationGetCommand.SeqNo = m_seqNo;

                TVPChannel.Send(authenticationGetCommand);
            }
            else
            {
                OnActionHasExecuted(ActionState.Failed, ack);
            }
        }
    }
}
