/*
 * Deactivates a UE over the on-device interface. Start first asks the UE which services it
 * supports and runs a dedicated deactivation session for each service found in a static map. It
 * then resets the server configuration, but only if the UE lists that operation. Afterwards it
 * clears the channel's service states and deactivates the data link, whether or not the earlier
 * steps succeeded. Every query goes through SendAndReceive and casts the reply to DecodedMessage.
 * A reply that is missing, cannot be decoded or is not the expected success message is reported
 * through SessionContext.ReportErrorAndThrow.
 */
namespace NORRIRA.Equipment.OnDevice.Executers
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.OnDeviceGeneral;
    using NORRIRA.Equipment.OnDevice.Executers.Abm;
    using NORRIRA.Equipment.OnDevice.Executers.CallControl;
    using NORRIRA.Equipment.OnDevice.Executers.Diag;
    using NORRIRA.Equipment.OnDevice.Executers.ModemControl;
    using NORRIRA.Equipment.OnDevice.Executers.Mtsi;
    using NORRIRA.Equipment.OnDevice.Messages;
    using NORRIRA.Equipment.OnDevice.Properties;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.SettingsModel;

    /// <summary>
    /// Class for the deactivating session
    /// </summary>
    internal class DeactivateExecuterSession : BaseExecuterSession<ActivateDeactivateAllSettingsParameters, SessionResult>
    {
        // key: service identifier, value: specific deactivate session
        private static Dictionary<ServiceId, Type> specificDeactivateSessions;

        /// <summary>
        /// Initializes static members of the <see cref="DeactivateExecuterSession"/> class.
        /// </summary>
        static DeactivateExecuterSession()
        {
            // initialize additional service execute information
            var serviceExecuteMapping = new Dictionary<ServiceId, Type>();
            // Dictionary.Add throws on a duplicate key, so each ServiceId can be mapped once. Each
            // mapped type needs a constructor taking the session context, the channel and a ushort
            // context id, because ServiceSpecificDeactivation builds it by reflection with exactly
            // those arguments.
            serviceExecuteMapping.Add(ServiceId.UeControlServiceId, typeof(ModemControlDeactivateExecuterSession));
            serviceExecuteMapping.Add(ServiceId.AbmServiceId, typeof(AbmDeactivateExecuterSession));
            serviceExecuteMapping.Add(ServiceId.MtsiServiceId, typeof(MtsiDeactivateExecuterSession));
            serviceExecuteMapping.Add(ServiceId.DiagServiceId, typeof(DiagDeactivateExecuterSession));
            serviceExecuteMapping.Add(ServiceId.CallControlServiceId, typeof(CallControlDeactivateExecuterSession));
            specificDeactivateSessions = serviceExecuteMapping;
        }

        /// <summary>Initializes a new instance of the <see cref="DeactivateExecuterSession"/> class.</summary>
        /// <param name="sessionContext">The session context.</param>
        /// <param name="channel">The channel.</param>
        public DeactivateExecuterSession(SessionContext<ActivateDeactivateAllSettingsParameters> sessionContext, IOnDeviceChannel channel)
            : base(sessionContext, channel, 0)
        {
            // The base receives 0 as the context id, so this trace logs the context id held by the
            // base for this general session.
            Tracer.Write(Resources.OnDeviceControlContextDeactivationSessionStarted, SessionContext.SessionIdentity, ContextId);
        }

        /// <summary>Starts this instance.</summary>
        /// <returns>response from a session</returns>
        internal override SessionResult Start()
        {
            // Cleanup in the finally block runs even when Deactivate throws, and the exception
            // still reaches the caller afterwards.
            try
            {
                this.Deactivate();
            }
            catch
            {
                throw;
            }
            finally
            {
                // Service states are cleared before the data link is closed. If DeactivateDataLink
                // throws here while an exception from Deactivate is already propagating, the
                // language replaces the first exception with the new one.
                this.Channel.ServiceStates.RemoveAll();
                this.DeactivateDataLink();
            }

            // This point is reached only when deactivation and data link closing both completed
            // without throwing.
            return new SessionResult();
        }

        /// <summary>
        /// Disposes the class and all instances in use
        /// </summary>
        /// <param name="disposing">false to release resources when in finalization mode; otherwise, true</param>
        protected override void OnDispose(bool disposing)
        {
            // The stop trace is written only on the explicit dispose path, not when disposing is
            // false.
            if (disposing)
            {
                Tracer.Write(Resources.OnDeviceControlContextDeactivationSessionStopped, this.SessionContext.SessionIdentity, this.ContextId);
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Deactivate a UE connected to the on device interface
        /// </summary>
        private void Deactivate()
        {
            // deactivate all services to which the UE has subscribed to
            foreach (OnDeviceQuerySupportedServicesResponseSuccess.ServiceContextArrayElement serviceContext in this.SupportedServices())
            {
                // execute service specifc deactivation instructions
                this.ServiceSpecificDeactivation(serviceContext.ServiceId, serviceContext.ContextId);
            }

            // reset server configuration to factory defaults
            OnDeviceQuerySupportedOperationsResponseSuccess onDeviceQuerySupportedOperationsResponseSuccess = this.QuerySupportedOperations();
            // The operation enum is cast to ushort to match the raw ids in the response. If
            // SetServerConfiguration is not listed, the reset is skipped without error.
            if (onDeviceQuerySupportedOperationsResponseSuccess.OperationIdArray.Contains((ushort) NORRIRA.Equipment.OnDevice.Messages.Enums.OperationId.SetServerConfiguration))
            {
                this.SetServerConfiguration();
            }
        }

        /// <summary>
        /// Deactivates the datalink component
        /// </summary>
        private void DeactivateDataLink()
        {            
            // A false return from the data link's Deactivate is turned into a reported error, so a
            // link that fails to close makes Start fail.
            if (!this.Channel.DataLink.Deactivate())
            {
                while (true)
                {
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ResultFailure, Resources.DataLinkUnableToClose));
                    break;
                }
            }
        }

        /// <summary>
        /// Query supported services
        /// </summary>
        /// <returns>An IEnumerable of ServiceContextArrayElements</returns>
        private IEnumerable<OnDeviceQuerySupportedServicesResponseSuccess.ServiceContextArrayElement> SupportedServices()
        {
            // This method is an iterator, so the query is sent only when the foreach in Deactivate
            // starts enumerating. Any reported error therefore surfaces inside that loop.
            var decodedMessage = this.SendAndReceive(new QuerySupportedServices(), null) as DecodedMessage;
            if (decodedMessage != null && decodedMessage.TryDecodeMessage())
            {
                var response = decodedMessage as OnDeviceQuerySupportedServicesResponseSuccess;
                if (response == null)
                {
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ResultFailure, Resources.FailureResponse, decodedMessage.IdentityValue));
                    // Ends the sequence so that no services are taken from a response that decoded
                    // but is not the success message.
                    yield break;
                }

                // Each element carries a service id and its own context id, which are passed on to
                // ServiceSpecificDeactivation.
                foreach (OnDeviceQuerySupportedServicesResponseSuccess.ServiceContextArrayElement element in response.ServiceContextArray)
                {
                    yield return element;
                }
            }
            else
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ResultFailure, Resources.InvalidResponse));
            }
        }

        /// <summary>
        /// Service specific deactivation
        /// </summary>
        /// <param name="serviceId">Service Id value</param>
        /// <param name="contextId">ContextId needed to execute the DeactivateExecuterSession</param>
        private void ServiceSpecificDeactivation(ServiceId serviceId, ContextId contextId)
        {
            Tracer.Write(Resources.ExecutingServiceSpecificContextActivation, serviceId.ToString(), contextId.ToString());

            // determine if a service specific deactivate session is defined. If yes it will be executed.
            Type serviceSpecificDeactivateExecuterSessionType;
            // A service without an entry in the map gets only the trace line above and no
            // deactivation work.
            if (specificDeactivateSessions.TryGetValue(serviceId, out serviceSpecificDeactivateExecuterSessionType))
            {
                // The context id is cast to ushort to match the constructor's parameter. Because
                // of the as cast, a mapped type that does not derive from BaseExecuterSession with
                // these type arguments yields null here.
                var serviceSpecificDeactivateExecuterSession = Activator.CreateInstance(serviceSpecificDeactivateExecuterSessionType, this.SessionContext, this.Channel, (ushort)contextId) as BaseExecuterSession<ActivateDeactivateAllSettingsParameters, SessionResult>;
                // The using block disposes each per-service session, even if its Start throws,
                // before the next service is handled.
                using (serviceSpecificDeactivateExecuterSession)
                {
                    serviceSpecificDeactivateExecuterSession.Start();
                }
            }
        }
        
        /// <summary>
        /// Query supported operations
        /// </summary>
        /// <returns>An enumeration with the query supported operations response success</returns>
        private OnDeviceQuerySupportedOperationsResponseSuccess QuerySupportedOperations()
        {
            OnDeviceQuerySupportedOperationsResponseSuccess response = null;
            var onDeviceQuerySupportedOperationsResponse = this.SendAndReceive(new QuerySupportedOperations(), null) as DecodedMessage;
            if (onDeviceQuerySupportedOperationsResponse != null && onDeviceQuerySupportedOperationsResponse.TryDecodeMessage())
            {
                // A reply that decodes but is a different message, such as a failure response,
                // becomes null after this cast and is reported with its identity value.
                response = onDeviceQuerySupportedOperationsResponse as OnDeviceQuerySupportedOperationsResponseSuccess;

                if (response == null)
                {
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ResultFailure, Resources.FailureResponse, onDeviceQuerySupportedOperationsResponse.IdentityValue));
                }
            }
            else
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ResultFailure, Resources.InvalidResponse));
            }

            // Deactivate reads OperationIdArray directly from this result, so the method relies on
            // the error paths above to stop execution rather than returning null.
            return response;
        }

        /// <summary>
        /// Set Server Configuration to the UE
        /// </summary>
        private void SetServerConfiguration()
        {
            var setServerConfigurationResponse = this.SendAndReceive(new SetServerConfiguration(), null) as DecodedMessage;
            if (setServerConfigurationResponse != null && setServerConfigurationResponse.TryDecodeMessage())
            {
                // Success here is checked against the success message identity, not by a type cast
                // as in the other queries.
                if (!setServerConfigurationResponse.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.OnDeviceGeneral_SetServerConfigurationResponseSuccess))
                {
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ResultFailure, Resources.FailureResponse, setServerConfigurationResponse.IdentityValue));
                }
            }
            else
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ResultFailure, Resources.InvalidResponse));
            }
        }        
    }
}
