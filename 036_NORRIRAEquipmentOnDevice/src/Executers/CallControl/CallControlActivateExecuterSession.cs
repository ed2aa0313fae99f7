/*
 * Turns on call-state logging on the device for this session's context, in two request/response
 * exchanges with the device. It first asks which CallControl operations the context supports. Only
 * if SetLogConfiguration is listed does it send a log configuration that sets the CallState log On
 * or Off, following the data link's CallStateReport flag. Each reply must decode and be the
 * expected success message. Otherwise the helper passes an InvalidResponse or FailureResponse
 * cause to the session context's ReportErrorAndThrow.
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
    public class CallControlActivateExecuterSession : BaseExecuterSession<ActivateDeactivateAllSettingsParameters, SessionResult>
    {
#pragma warning disable 1591
        public CallControlActivateExecuterSession(SessionContext<ActivateDeactivateAllSettingsParameters> sessionContext, IOnDeviceChannel channel, ushort contextId) : base(sessionContext, channel, contextId)
        {
            this.Tracer.Write("On-Device CallControl Activate Executor: '{0}' Context '{1}'", this.SessionContext.SessionIdentity, this.ContextId);
        }

        /// <summary>
        /// Runs the whole exchange synchronously before returning an empty SessionResult. Any
        /// failure is routed through the helpers' error reporting rather than through the result.
        /// </summary>
        internal override SessionResult Start()
        {
            this.Activate();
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
                this.Tracer.Write("[Disposed] On-Device CallControl Activate Executor: '{0}' Context '{1}'", this.SessionContext.SessionIdentity, this.ContextId);
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// A new single-entry list is built on every read, so the CallStateReport flag is sampled
        /// at the moment SetLogConfiguration sends its request. For example, a flag of true yields
        /// [(CallState, On)].
        /// </summary>
        private List<System.Tuple<LogId, LogConfigurationStatus>> CallControlLogConfiguration 
        {
            get
            {
                var value=   this.Channel.DataLink.LogIdConfiguration.CallStateReport? LogConfigurationStatus.On : LogConfigurationStatus.Off;

                var tuple = new System.Tuple<LogId, LogConfigurationStatus>(LogId.CallState, value);

                var configuration = new List<System.Tuple<LogId, LogConfigurationStatus>> { tuple };
            
                return configuration;
            }
        }
#pragma warning restore 1591

        /// <summary>
        /// Session to activate CallControl
        /// </summary>
        private void Activate()
        {
            var supportedOperations = this.QuerySupportedOperations();

            // When the device does not list SetLogConfiguration, the session ends quietly: no
            // request is sent and no error is reported.
            if (!supportedOperations.OperationIdArray.Contains((ushort) NORRIRA.Equipment.OnDevice.Messages.CallControl.Enums.OperationIdCallControl.SetLogConfiguration))
            {
                return;
            }
            this.SetLogConfiguration();
        }

        /// <summary>
        /// Method to Query Supported Operations for the enabling of Log at Call Level: via decoding
        /// </summary>
        /// <returns>OnDeviceQuerySupportedOperationsResponse that is sent from the DataCollectionMobile</returns>
        private OnDeviceQuerySupportedOperationsResponseSuccess QuerySupportedOperations()
        {
            OnDeviceQuerySupportedOperationsResponseSuccess querySupportedOperationsMessage = null;
            // The reply is cast with "as", so a reply that is not a DecodedMessage becomes null
            // and falls into the InvalidResponse branch below.
            DecodedMessage decodedMessage = this.SendAndReceive(new Messages.QuerySupportedOperations((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.CallControl, this.ContextId)) as DecodedMessage;

            // There are two failure kinds. A missing or undecodable reply gives InvalidResponse. A
            // reply that decodes but is some other message type gives FailureResponse, carrying
            // that message's identity value.
            if (decodedMessage != null && decodedMessage.TryDecodeMessage())
            {
                querySupportedOperationsMessage = decodedMessage as OnDeviceQuerySupportedOperationsResponseSuccess;
                if (querySupportedOperationsMessage == null)
                {
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InvalidDataPassedToService, Resources.FailureResponse, decodedMessage.IdentityValue));
                }
            }
            else
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.InvalidDataPassedToService, Resources.InvalidResponse));
            }

            return querySupportedOperationsMessage;
        }

        /// <summary>
        /// method to Set Log Configuration for the enabling of Log at Call Level: via decoding and report error
        /// </summary>
        private void SetLogConfiguration() 
        {
            // Reading CallControlLogConfiguration here builds the list fresh for this request,
            // paired with this session's context id.
            var decodedMessage = this.SendAndReceive(new SetLogConfigurationRequest(this.ContextId, this.CallControlLogConfiguration)) as DecodedMessage;
            if (decodedMessage != null && decodedMessage.TryDecodeMessage())
            {
                // Success is judged by message identity rather than by a type cast. Any other
                // decoded reply counts as a failure response.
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
