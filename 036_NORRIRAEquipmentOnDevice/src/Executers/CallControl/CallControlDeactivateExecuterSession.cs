/*
 * Turns off call-state logging on the device for this session's context, mirroring the activate
 * session. It first queries the CallControl operations the context supports. Only when
 * SetLogConfiguration is present does it send a fixed configuration with the CallState log set to
 * Off. Unlike the activate session, the configuration does not depend on any channel flag and is
 * one list shared by every instance. Undecodable or unexpected replies are passed to the session
 * context's ReportErrorAndThrow as InvalidResponse or FailureResponse causes.
 */
namespace NORRIRA.Equipment.OnDevice.Executers.CallControl
{
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.OnDeviceCallControl;
    using NORRIRA.Decoder.Messages.OnDeviceGeneral;
    using NORRIRA.DataModel;
    using NORRIRA.Equipment.OnDevice.Messages.CallControl.Requests;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.SettingsModel;
    using NORRIRA.Equipment.OnDevice.Properties;
    using NORRIRA.Business;

    [System.CLSCompliant(false)]
    public class CallControlDeactivateExecuterSession : BaseExecuterSession<ActivateDeactivateAllSettingsParameters, SessionResult>
    {
        /// <summary>
        /// One list is shared by all instances and built once in the static constructor. It is
        /// handed to every SetLogConfigurationRequest, so changing its contents would change what
        /// every later deactivate session sends.
        /// </summary>
        private static List<System.Tuple<LogId, LogConfigurationStatus>> callControlLogConfiguration;

        public CallControlDeactivateExecuterSession(SessionContext<ActivateDeactivateAllSettingsParameters> sessionContext, IOnDeviceChannel channel, ushort contextId) : base(sessionContext, channel, contextId)
        {
            this.Tracer.Write("On-Device CallControl Deactivate Executor: '{0}' Context '{1}'", this.SessionContext.SessionIdentity, this.ContextId);
        }
        static CallControlDeactivateExecuterSession() 
        {
            callControlLogConfiguration = new List<System.Tuple<LogId, LogConfigurationStatus>>
                    {
                        new System.Tuple<LogId, LogConfigurationStatus>(LogId.CallState, LogConfigurationStatus.Off)
                    };
        }

        /// <summary>
        /// Any exception from Deactivate is rethrown as is, so callers receive the helpers'
        /// reported errors directly. An empty SessionResult is returned only when the exchange
        /// completes.
        /// </summary>
        internal override SessionResult Start()
        {
            try
            {
                this.Deactivate();
            }
            catch
            {
                throw;
            }

            return new SessionResult();
        }

        /// <summary>
        /// invoked when the object is being disposed.
        /// </summary>
        /// <param name="disposing">a boolean that indicates if a call for explicit disposal or not.</param>
        protected override void OnDispose(bool disposing)
        {
            // Only explicit disposal is traced; base disposal runs in both cases.
            if (disposing)
            {
                this.Tracer.Write("[Disposed] On-Device CallControl Deactivate Executor: '{0}' Context '{1}'", this.SessionContext.SessionIdentity, this.ContextId);
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Session to deactivate CallControl
        /// </summary>
        private void Deactivate()
        {
            var supportedOperations = this.QuerySupportedOperations();

            // When the device does not list SetLogConfiguration, nothing is sent and no error is
            // raised.
            if (supportedOperations.OperationIdArray.Contains((ushort) NORRIRA.Equipment.OnDevice.Messages.CallControl.Enums.OperationIdCallControl.SetLogConfiguration))
            {
                this.SetLogConfiguration();
            }
        }

        /// <summary>
        /// Method to Query Supported Operations for the enabling of Log at Call Level: via decoding
        /// </summary>
        /// <returns>OnDeviceQuerySupportedOperationsResponse that is sent from the DataCollectionMobile</returns>
        private OnDeviceQuerySupportedOperationsResponseSuccess QuerySupportedOperations()
        {
            OnDeviceQuerySupportedOperationsResponseSuccess message = null;
            // The query names the CallControl service and this session's context. A reply that is
            // not a DecodedMessage becomes null through the "as" cast.
            DecodedMessage decodedMessage = this.SendAndReceive(new Messages.QuerySupportedOperations((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.CallControl, this.ContextId)) as DecodedMessage;

            // A missing or undecodable reply gives InvalidResponse. A reply that decodes to
            // another message type gives FailureResponse with that message's identity value.
            if (decodedMessage != null && decodedMessage.TryDecodeMessage())
            {
                message = decodedMessage as OnDeviceQuerySupportedOperationsResponseSuccess;
                if (message == null)
                {
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InvalidDataPassedToService, Resources.FailureResponse, decodedMessage.IdentityValue));
                }
            }
            else
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InvalidDataPassedToService, Resources.InvalidResponse));
            }

            return message;
        }

        /// <summary>
        /// method to Set Log Configuration for the enabling of Log at Call Level: via decoding and report error
        /// </summary>
        private void SetLogConfiguration()
        {
            // Always sends the shared list, so every deactivate request carries the single entry
            // (CallState, Off).
            var decodedMessage = this.SendAndReceive(new SetLogConfigurationRequest(this.ContextId, callControlLogConfiguration)) as DecodedMessage;
            if (decodedMessage != null && decodedMessage.TryDecodeMessage())
            {
                // Success is judged by message identity. Any other decoded reply is treated as a
                // failure response.
                if (!decodedMessage.IsMessage(MessageIdentity.OnDeviceCallControlSetLogConfigurationResponseSuccess))
                {
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InvalidDataPassedToService, Resources.FailureResponse, decodedMessage.IdentityValue));
                }
            }
            else
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InvalidDataPassedToService, Resources.InvalidResponse));
            }
        }
    }
}
