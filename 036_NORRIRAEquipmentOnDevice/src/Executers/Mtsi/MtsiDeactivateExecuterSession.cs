/*
 * Runs an MTSI deactivation exchange on one device context. It first queries the operations
 * supported for service 12. If the tracked MtsiState shows an active VoIP call and operation 19 is
 * supported, it sends a hang-up. If operation 26 is supported, it then sends a log configuration
 * that disables six MTSI log payloads. Every request goes through SendAndReceive, and undecodable
 * or wrong-type responses are reported through SessionContext.ReportErrorAndThrow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.DataModel;
using NORRIRA.ServiceModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.Equipment.OnDevice.Messages.Mtsi.Requests;
using NORRIRA.Equipment.OnDevice.State;
using NORRIRA.Equipment.OnDevice.Messages;
using NORRIRA.Equipment.OnDevice.Messages.Mtsi;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Equipment.OnDevice.Executers.Mtsi
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    
    
    [System.CLSCompliantAttribute(false)]
    public class MtsiDeactivateExecuterSession : BaseExecuterSession<ActivateDeactivateAllSettingsParameters, SessionResult>
    {
        
        /// <summary>
        /// Six log items, each paired with Disabled, built once by the static constructor and
        /// shared by every instance; SetLogConfiguration sends this whole list in a single request.
        /// </summary>
        private static List<Tuple<LogItem, MtsiLogConfigurationStatus>> mtsiLogConfiguration;
        
        static MtsiDeactivateExecuterSession()
        {
            List<Tuple<LogItem, MtsiLogConfigurationStatus>> mtsiSetLogConfigurationRequestLogItemPASQAA = new List<Tuple<LogItem, MtsiLogConfigurationStatus>>();
            mtsiSetLogConfigurationRequestLogItemPASQAA.Add(new Tuple<LogItem, MtsiLogConfigurationStatus>(LogItem.MtsiCodecEventPayload, MtsiLogConfigurationStatus.Disabled));
            mtsiSetLogConfigurationRequestLogItemPASQAA.Add(new Tuple<LogItem, MtsiLogConfigurationStatus>(LogItem.MtsiLogEventPayload, MtsiLogConfigurationStatus.Disabled));
            mtsiSetLogConfigurationRequestLogItemPASQAA.Add(new Tuple<LogItem, MtsiLogConfigurationStatus>(LogItem.MtsiRtpPacketEventPayload, MtsiLogConfigurationStatus.Disabled));
            mtsiSetLogConfigurationRequestLogItemPASQAA.Add(new Tuple<LogItem, MtsiLogConfigurationStatus>(LogItem.MtsiRtcpPacketEventPayload, MtsiLogConfigurationStatus.Disabled));
            mtsiSetLogConfigurationRequestLogItemPASQAA.Add(new Tuple<LogItem, MtsiLogConfigurationStatus>(LogItem.MtsiTrafficInformationBlockEventPayload, MtsiLogConfigurationStatus.Disabled));
            mtsiSetLogConfigurationRequestLogItemPASQAA.Add(new Tuple<LogItem, MtsiLogConfigurationStatus>(LogItem.MtsiJitterBufferEventPayload, MtsiLogConfigurationStatus.Disabled));
            mtsiLogConfiguration = mtsiSetLogConfigurationRequestLogItemPASQAA;
        }
        
        #region Methods

        
        /// <summary>
        /// Construction only hands the session, channel and context to the base class and writes a
        /// trace entry; no message is sent until Start.
        /// </summary>
        public MtsiDeactivateExecuterSession(
                SessionContext<ActivateDeactivateAllSettingsParameters> sessionContext, 
                IOnDeviceChannel channel, 
            ushort contextId)
            : 
                base(sessionContext, channel, contextId)
        {
            Tracer.Write(ExecuterTraceCategory.MtsiDeactivateExecuter, SessionContext.SessionIdentity, ContextId);
        }

        
        /// <summary>
        /// Start the executer to execute the deactivate of Mtsi
        /// </summary>
        /// <returns>Session Result of session that has just completed</returns>
        internal override SessionResult Start()
        {
            // Any exception from Deactivate is rethrown as is, so a new SessionResult is returned
            // only when Deactivate finishes without throwing.
            try
            {                
                Deactivate();
            }
            catch
            {
                throw;            
            }
            return new SessionResult();
        }

        
        /// <summary>
        /// Base disposal runs whether or not disposing is true; the trace entry is written only on
        /// explicit disposal.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write(ExecuterTraceCategory.MtsiStartExecuter, SessionContext.SessionIdentity, ContextId);            
            }
            base.OnDispose(disposing);
        }

        
        private void Deactivate()
        {
            // The supported-operation query runs first because both later steps are gated on ids
            // in its OperationIdArray.
            NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQuerySupportedOperationsResponseSuccess executedQuerySupportedOperationResponse = QuerySupportedOperations();
            // The state for service 12 on this context may be absent; null skips the hang-up step
            // rather than failing.
            MtsiState mtsiState = Channel.ServiceStates.Get<MtsiState>(12, ContextId);                
            if(((mtsiState != null)
                        && mtsiState.VoipCallActive))
            {
                // Example: with a call active but 19 missing from OperationIdArray, no hang-up is
                // sent and control falls through to the log configuration check.
                if(executedQuerySupportedOperationResponse.OperationIdArray.Contains(19))
                {
                    // The hang-up response is not inspected here; only the SetLogConfiguration
                    // response is validated.
                    this.SendAndReceive(new VoipCallHangUpRequest(ContextId));
                }
            }                 
            // This check does not depend on the call state, so logging is disabled even when no
            // call was active, as long as 26 is supported.
            if(executedQuerySupportedOperationResponse.OperationIdArray.Contains(26))
            {
                SetLogConfiguration();                
            }
        }

        
        private NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQuerySupportedOperationsResponseSuccess QuerySupportedOperations()
        {
            NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQuerySupportedOperationsResponseSuccess executedQuerySupportedOperationResponse = null;
            // The cast yields null when SendAndReceive returns something other than a
            // DecodedMessage, and that case takes the same InvalidResponse branch as a message
            // that fails to decode.
            DecodedMessage response = (this.SendAndReceive(new NORRIRA.Equipment.OnDevice.Messages.QuerySupportedOperations(12, ContextId))) as DecodedMessage;
            if (null != response && response.TryDecodeMessage())
            {
                // A decoded message of any other type gives null here and is reported with the
                // response's IdentityValue, so the error names the message actually received.
                executedQuerySupportedOperationResponse = response as OnDeviceQuerySupportedOperationsResponseSuccess;
                if (null == executedQuerySupportedOperationResponse)
                {
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.OnDeviceFailureResponse, Resources.FailureResponse, response.IdentityValue));
                }
            }
            else
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.OnDeviceFailureResponse, Resources.InvalidResponse));
            }
            return executedQuerySupportedOperationResponse;
        }

        
        private void SetLogConfiguration()
        {
            
            // Three failure branches follow: a null or non-DecodedMessage response and an
            // undecodable one report InvalidResponse, while a decoded message other than
            // OnDevice_Mtsi_SetLogConfigurationResponse reports FailureResponse with its identity
            // value.
            DecodedMessage mtsiSetLogConfigurationResponse = (this.SendAndReceive(new SetLogConfigurationRequest(ContextId, mtsiLogConfiguration))) as DecodedMessage;
            if (null != mtsiSetLogConfigurationResponse)
            {
                if (mtsiSetLogConfigurationResponse.TryDecodeMessage())
                {
                    if (false == mtsiSetLogConfigurationResponse.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.OnDevice_Mtsi_SetLogConfigurationResponse))
                    {
                        this.SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.OnDeviceFailureResponse, Resources.FailureResponse, mtsiSetLogConfigurationResponse.IdentityValue));
                    }
                }
                else
                {
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.OnDeviceFailureResponse, Resources.InvalidResponse));                
                }
            }
            else
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.OnDeviceFailureResponse, Resources.InvalidResponse));
            }
        }
        #endregion
    }
}
