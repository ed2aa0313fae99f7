/*
 * Brings an on-device channel into an active state. It opens the data link, checks that the device
 * answers a device-information query, and starts a nested activate session for each supported
 * service whose id has a mapped type. Depending on which operations the device reports, it then
 * sends a server configuration and queries service state. Each request goes through SendAndReceive
 * and is validated the same way: a missing or undecodable reply reports InvalidResponse, and a
 * decoded reply of the wrong kind reports FailureResponse with its identity value. Start wraps
 * this sequence so that any exception clears the channel's service states and deactivates the data
 * link before it propagates.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.DataModel;
using NORRIRA.Equipment.OnDevice.Executers.Abm;
using NORRIRA.Equipment.OnDevice.Executers.CallControl;
using NORRIRA.Equipment.OnDevice.Executers.Diag;
using NORRIRA.Equipment.OnDevice.Executers.Mtsi;
using NORRIRA.Equipment.OnDevice.Executers.ModemControl;
using NORRIRA.Equipment.OnDevice.Messages;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.Equipment.OnDevice.Executers
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    /// <summary> An activate executer session. </summary>
	internal class ActivateExecuterSession : BaseExecuterSession<ActivateDeactivateAllSettingsParameters, SessionResult>
	{
        /// <summary>
        /// Maps a device service id to the activate session type that handles it. It is filled once
        /// in the static constructor and only read afterwards, so adding a service means adding one
        /// entry there.
        /// </summary>
        static private Dictionary<ServiceId, Type> specificActivateSessions;

        /// <summary> Default constructor. </summary>
        /// <param name="sessionContext"> Context for the session. </param>
        /// <param name="channel"> The channel. </param>
		internal ActivateExecuterSession(SessionContext<ActivateDeactivateAllSettingsParameters> sessionContext, IOnDeviceChannel channel) : base(sessionContext, channel)
		{
			Tracer.Write(Resources.ActivateExecuterSessionCreate, SessionContext.SessionIdentity, ContextId);

		}

		/// <summary>
		/// Runs once per process, before the first instance is created, so the map is complete
		/// before any ServiceSpecificActivation lookup.
		/// </summary>
		static ActivateExecuterSession()
		{
			var constructedActivateSessions = new Dictionary<ServiceId, Type>();
			constructedActivateSessions.Add(ServiceId.AirMessage, typeof(MtsiActivateExecuterSession));
			constructedActivateSessions.Add(ServiceId.AirBurstMonitoring, typeof(AbmActivateExecuterSession));
			constructedActivateSessions.Add(ServiceId.Diag, typeof(DiagActivateExecuterSession));
            constructedActivateSessions.Add(ServiceId.CallControl, typeof(CallControlActivateExecuterSession));
            constructedActivateSessions.Add(ServiceId.ModemControl, typeof(ModemControlActivateExecuterSession));
			specificActivateSessions = constructedActivateSessions;
		}

        /// <summary> Starts this executer session. </summary>
        ///<returns> Session result. </returns>
		override internal SessionResult Start()
		{
            // Any exception from the activation steps, including those raised through
            // SessionContext.ReportErrorAndThrow, lands in the catch below.
            try
            {
                Activate();
            }
            catch
            {
                // Partial activation is rolled back in this order: service states recorded so far
                // are removed, then the data link opened by ActivateDataLink is closed. The bare
                // throw rethrows the original exception with its stack intact.
                Channel.ServiceStates.RemoveAll();
                Channel.DataLink.Deactivate();
                throw;
            }

            // Success carries no data; reaching this line only means every activation step
            // completed without an exception.
            return new SessionResult();
		}

        /// <summary>
        /// Releases the unmanaged resources used by the ActivateExecuterSession and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void OnDispose(bool disposing)
        {
            // The trace is written only on an explicit dispose, not on a finalizer path. The base
            // class still gets both cases.
            if (disposing)
            {
                Tracer.Write(Resources.ActivateExecuterSessionDispose, SessionContext.SessionIdentity, ContextId);
            }
            base.OnDispose(disposing);
        }
        /// <summary> Activates this executer session. </summary>
        private void Activate()
        {
            // The link is opened before anything else because every following step sends a request
            // and waits for a reply.
            ActivateDataLink();

            QueryDeviceInformation();

            // SupportedServices is an iterator, so its request is sent only when this loop starts.
            // Each yielded service is activated before the next one is read, and errors in the
            // reply surface here during enumeration rather than at the call.
            foreach (OnDeviceQuerySupportedServicesResponseSuccess.ServiceContextArrayElement serviceContextElement in SupportedServices())
            {
                ServiceSpecificActivation(serviceContextElement.ServiceId, serviceContextElement.ContextId);
            }

            // Supported operations are queried only after all services have been activated. The
            // returned list decides which of the two optional steps below run.
            OnDeviceQuerySupportedOperationsResponseSuccess querySupportedOperations = QuerySupportedOperations();

            // OperationIdArray holds raw UInt16 values, so the enum is cast before the LINQ
            // Contains check.
            if (querySupportedOperations.OperationIdArray.Contains((UInt16) NORRIRA.Equipment.OnDevice.Messages.Enums.OperationId.StartUdpRecordingSession))
            {
                SetServerConfiguration();
            }

            if (querySupportedOperations.OperationIdArray.Contains((UInt16) NORRIRA.Equipment.OnDevice.Messages.Enums.OperationId.QueryServiceState))
            {
                QueryServiceState();
            }
        }

        
        /// <summary>activates the data link</summary>
        private void ActivateDataLink()
        {
            Tracer.Write("ActivateExecuterSession: Activate DataLink");
            // Activate reports failure through its bool result, not an exception, so a false
            // result is turned into an InternalError here.
            if (!Channel.DataLink.Activate())
            {
                Tracer.Write("ActivateExecuterSession: Activate DataLink, failed");
                SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.InternalError, Resources.DataLinkUnableToOpen));                
            }   
        }

        /// <summary>queries the service state, report error if fail </summary>
        private void QueryServiceState()
        {
            Tracer.Write("ActivateExecuterSession: QueryServiceState");
            DecodedMessage decodedMessage = SendAndReceive(new QueryServiceStateRequest()) as DecodedMessage;
            // The bool switch folds two failure cases into the default branch: no DecodedMessage
            // was returned, or it could not be decoded. Both are reported as InvalidResponse.
            switch (decodedMessage != null && decodedMessage.TryDecodeMessage())
            {
                case true:
                    // A reply that decodes but is not a QueryServiceStateResponse is reported as
                    // FailureResponse, and its IdentityValue is included to show what came back
                    // instead.
                    switch (decodedMessage.IsMessage(MessageIdentity.QueryServiceStateResponse))
                    {
                        case true:
                            // Only the kind of reply is checked. Nothing from the response body is
                            // read or stored.
                            return;
                        default:
                            Tracer.Write("ActivateExecuterSession: QueryServiceState, invalid response");
                            SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.InternalError, Resources.FailureResponse, decodedMessage.IdentityValue));                            
                            break;
                    }
                    break;
                default:
                    Tracer.Write("ActivateExecuterSession: QueryServiceState, failed");
                    SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.InternalError, Resources.InvalidResponse));
                    break;
            }
        }

        /// <summary>Queries the device information, report error if fail</summary>
        private void QueryDeviceInformation()
        {
            Tracer.Write("ActivateExecuterSession: QueryDeviceInformation");
            // This query only confirms that the device answers correctly. Its response content is
            // not used by this session.
            DecodedMessage decodedMessage = SendAndReceive(new QueryDeviceInformation()) as DecodedMessage;
            switch (decodedMessage != null && decodedMessage.TryDecodeMessage())
            {
                case true:
                    switch (decodedMessage.IsMessage(MessageIdentity.QueryDeviceInformationResponse))
                    {
                        case true:
                            break;
                        default:
                            Tracer.Write("ActivateExecuterSession: QueryDeviceInformation, invalid response");
                            SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.InternalError, Resources.FailureResponse, decodedMessage.IdentityValue));
                            break;
                    }
                    break;
                default:
                    Tracer.Write("ActivateExecuterSession: QueryDeviceInformation, failed");
                    SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.InternalError, Resources.InvalidResponse));
                    break;
            }
        }

        /// <summary> Supported services. </summary>
        /// <returns> An enumerator that allows foreach to be used to process supported services in this collection. </returns>
        private IEnumerable<OnDeviceQuerySupportedServicesResponseSuccess.ServiceContextArrayElement> SupportedServices()
        {

            Tracer.Write("ActivateExecuterSession: SupportServices");
            DecodedMessage decodedMessage = SendAndReceive(new QuerySupportedServices()) as DecodedMessage;
            switch (decodedMessage != null && decodedMessage.TryDecodeMessage())
            {
                case true:
                    // Here success is judged by the decoded object's type, not by IsMessage. A
                    // decoded reply of any other type falls to the default branch.
                    var querySupportedServices = decodedMessage as OnDeviceQuerySupportedServicesResponseSuccess;
                    switch (querySupportedServices != null)
                    {
                        case true:
                            // Elements are yielded one at a time from the response's
                            // ServiceContextArray. If the array is empty, Activate activates no
                            // services.
                            foreach (var supportedServiceContextArrayElement in querySupportedServices.ServiceContextArray)
                            {
                                yield return supportedServiceContextArrayElement;
                            }
                            break;
                        default:
                            Tracer.Write("ActivateExecuterSession: SupportServices, invalid response");
                            SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.InternalError, Resources.FailureResponse, decodedMessage.IdentityValue)); 
                            break;
                    }
                    break;

                default:
                    Tracer.Write("ActivateExecuterSession: SupportServices, failed");
                    SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.InternalError, Resources.InvalidResponse));                    
                    break;

            }
        }

        /// <summary> Service specific activation. </summary>
        /// <param name="serviceId"> Identifier for the service. </param>
        /// <param name="contextId"> Identifier for the context. </param>
        private void ServiceSpecificActivation(ServiceId serviceId, ContextId contextId)
        {
            // The ids are traced before the lookup, so services that have no mapped session still
            // appear in the trace.
            Tracer.Write("ActivateExecuterSession: ServiceSpecificActivation, {0},{1}", serviceId.ToString(), contextId.ToString());
            // Find the activate session to use based on the device ServiceId

            Type activateType = null;
            // A service id without an entry in the map is skipped silently, and activation
            // continues with the next service.
            if (specificActivateSessions.TryGetValue(serviceId, out activateType))
            {
                // The mapped type must have a constructor taking (session context, channel,
                // UInt16); contextId is cast to UInt16 to match that signature. The using block
                // disposes each nested session as soon as its Start returns.
                using (var constructedBaseExecuterSession = Activator.CreateInstance(activateType, new object[] { this.SessionContext, this.Channel, (UInt16)contextId }) as BaseExecuterSession<ActivateDeactivateAllSettingsParameters, SessionResult>)
                {
                    constructedBaseExecuterSession.Start();
                }
            }
        }

        /// <summary> Queries the supported operations. </summary>
        /// <returns> A OnDeviceQuerySupportedOperationsResponseSuccess. </returns>
        private OnDeviceQuerySupportedOperationsResponseSuccess QuerySupportedOperations()
        {
            OnDeviceQuerySupportedOperationsResponseSuccess operationResponse = null;
            DecodedMessage decodedMessage = SendAndReceive(new QuerySupportedOperations(0, 0)) as DecodedMessage;

            switch (decodedMessage != null && decodedMessage.TryDecodeMessage())
            {
                case true:
                    // The reply must decode to the success type. For any other decoded type, the
                    // error is reported with that message's identity value.
                    operationResponse = decodedMessage as OnDeviceQuerySupportedOperationsResponseSuccess;

                    switch (operationResponse != null)
                    {
                        case false:
                            SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.InternalError, Resources.FailureResponse, decodedMessage.IdentityValue));
                            break;
                    }
                    break;
                default:
                    SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.InternalError, Resources.InvalidResponse));
                    break;
            }

            // Activate reads OperationIdArray from this value right away, so it is returned only
            // after both failure branches have reported their errors.
            return operationResponse;
        }

        /// <summary> Sets the server configuration. </summary>
        private void SetServerConfiguration()
        {
            DecodedMessage decodedMessage = SendAndReceive(new SetServerConfiguration(0, 0, 1)) as DecodedMessage;
           switch (decodedMessage != null && decodedMessage.TryDecodeMessage())
            {
                case true:
                    // Only the reply identity is checked; the response content is not read.
                    switch (decodedMessage.IsMessage(MessageIdentity.SetServerConfigurationResponse))
                    {
                        case true:
                            break;
                        default:
                            SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.InternalError, Resources.FailureResponse, decodedMessage.IdentityValue));
                            break;
                    }
                    break;
                default:
                    SessionContext.ReportErrorAndThrow(new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.InternalError, Resources.InvalidResponse));
                    break;
            }
        }         
	}
}
