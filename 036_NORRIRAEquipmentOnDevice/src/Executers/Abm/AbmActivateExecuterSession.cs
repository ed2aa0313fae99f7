/*
 * Runs the ABM activation for one device context: Start asks the device which ABM operations it
 * supports, then sends only the supported ones among log configuration, ABM configuration and ABM
 * information, in that order, and returns an empty SessionResult. Each step sends one request
 * through the base SendAndReceive, decodes the reply and reports an error through the session
 * context when the reply is missing, cannot be decoded or is not the expected success. The ABM
 * settings are read from a configuration section in each step, while the log list is a static
 * table built once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.Equipment.OnDevice.Configuration;
using NORRIRA.Equipment.OnDevice.Messages.Abm.Requests;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.Equipment.OnDevice.Executers.Abm
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    [CLSCompliant(false)]
    public class AbmActivateExecuterSession : BaseExecuterSession<ActivateDeactivateAllSettingsParameters, SessionResult>
    {
        /// <summary>
        /// Shared by every instance and filled once by the static constructor; each entry pairs a
        /// log id with the status to set.
        /// </summary>
        private static readonly List<Tuple<OnDeviceAbmLogId, AbmLogConfigurationStatus>> AbmLogConfiguration;
        public AbmActivateExecuterSession(SessionContext<ActivateDeactivateAllSettingsParameters> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            // Paired with the stopping trace in OnDispose, so both ends of the session are logged
            // with its identity and context id.
            this.Tracer.Write(ErrorStringConstants.starting, this.SessionContext.SessionIdentity, this.ContextId);
        }

        /// <summary>
        /// The result is created empty after Activate returns and carries nothing from the replies.
        /// </summary>
        internal override SessionResult Start()
        {
            this.Activate();
            return new SessionResult();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Traces before calling the base, because the base clears SessionContext when
                // disposing and SessionIdentity could then no longer be read.
                this.Tracer.Write(ErrorStringConstants.stopping, this.SessionContext.SessionIdentity, this.ContextId);
            }

            base.OnDispose(disposing);
        }

        private void Activate()
        {
            // The supported list decides which of the three steps run; an operation the device
            // does not list is skipped without error.
            var supportedOperations = this.QuerySupportedOperations();

            if (supportedOperations.OperationIdArray.Contains((ushort) NORRIRA.Equipment.OnDevice.Messages.Abm.Enums.OperationIdAbm.SetLogConfiguration))
            {
                this.SetLogConfiguration();
            }
            if (supportedOperations.OperationIdArray.Contains((ushort) NORRIRA.Equipment.OnDevice.Messages.Abm.Enums.OperationIdAbm.SetAbmConfiguration))
            {
                this.SetAbmConfiguration();
            }
            if (supportedOperations.OperationIdArray.Contains((ushort) NORRIRA.Equipment.OnDevice.Messages.Abm.Enums.OperationIdAbm.SetAbmInformation))
            {
                this.SetAbmInformation();
            }
        }
        private OnDeviceQuerySupportedOperationsResponseSuccess QuerySupportedOperations()
        {
            OnDeviceQuerySupportedOperationsResponseSuccess operationsResponseSuccess = null;
            // Asks about the ABM service in this session's context; a reply that is not a
            // DecodedMessage becomes null through the as cast and is handled as an invalid
            // response.
            var resultMessage = this.SendAndReceive(new Messages.QuerySupportedOperations((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Abm, this.ContextId)) as DecodedMessage;
            if (resultMessage != null && resultMessage.TryDecodeMessage())
            {
                operationsResponseSuccess = resultMessage as OnDeviceQuerySupportedOperationsResponseSuccess;
                if (operationsResponseSuccess == null)
                {
                    // A decoded reply of another type, such as a failure response, is reported
                    // together with its identity value.
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ResultIsNotAsExpected, Resources.FailureResponse, resultMessage.IdentityValue));
                }
            }
            else
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ResultIsNotAsExpected, Resources.InvalidResponse));
            }
            return operationsResponseSuccess;
        }
        private void SetAbmInformation()
        {
            var settings = OnDeviceAbmRatSettingsConfigurationSection.CreateConfigurationSection();
            // With Rat set to None no request is sent and the step ends without reporting
            // anything.
            if (settings.Rat != AbmRat.None)
            {
                var request = new SetAbmInformationRequest(this.ContextId, settings.MtuSize, settings.Rat, settings.Qci, settings.GbrDl, settings.GbrUl, settings.MbrDl, settings.MbrUl);
                var resultMessage = this.SendAndReceive(request) as DecodedMessage;
                if (resultMessage != null && resultMessage.TryDecodeMessage())
                {
                    var responseSuccess = resultMessage as OnDeviceSetAbmInformationResponseSuccess;
                    if (responseSuccess == null)
                    {
                        this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ResultIsNotAsExpected, Resources.FailureResponse, resultMessage.IdentityValue));
                    }
                }
                else
                {
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ResultIsNotAsExpected, Resources.InvalidResponse));
                }
            }
        }
        private void SetAbmConfiguration()
        {
            var settings = OnDeviceAbmRatSettingsConfigurationSection.CreateConfigurationSection();
            // Reads the configuration section anew and sends its element list in a single request.
            var request = new SetAbmConfigurationRequest(this.ContextId, settings.Elements);
            var resultMessage = this.SendAndReceive(request) as DecodedMessage;
            if (resultMessage != null && resultMessage.TryDecodeMessage())
            {
                var responseSuccess = resultMessage as OnDeviceSetAbmConfigurationResponseSuccess;
                if (responseSuccess == null)
                {
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ResultIsNotAsExpected, Resources.FailureResponse, resultMessage.IdentityValue));
                }
            }
            else
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ResultIsNotAsExpected, Resources.InvalidResponse));
            }
        }
        private void SetLogConfiguration()
        {
            var request = new SetAbmLogConfigurationRequest(this.ContextId, AbmLogConfiguration);
            var resultMessage = this.SendAndReceive(request) as DecodedMessage;
            if (resultMessage != null && resultMessage.TryDecodeMessage())
            {
                // Unlike the other steps, success here is judged by message identity rather than
                // by the decoded type.
                if (!resultMessage.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.AbmSetLogConfigurationResponse))
                {
                    this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ResultIsNotAsExpected, Resources.FailureResponse, resultMessage.IdentityValue));
                }
            }
            else
            {
                this.SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.ResultIsNotAsExpected, Resources.InvalidResponse));
            }
        }

        /// <summary>
        /// Builds the log table once before first use: the default radio bearer configuration,
        /// default EPS bearer context and dedicated radio bearer configuration reports, all
        /// enabled.
        /// </summary>
        static AbmActivateExecuterSession()
        {
            AbmLogConfiguration = new List<Tuple<OnDeviceAbmLogId, AbmLogConfigurationStatus>>();
            AbmLogConfiguration.Add(new Tuple<OnDeviceAbmLogId, AbmLogConfigurationStatus>(OnDeviceAbmLogId.OdAbmLogDefaultRadioBearerConfigurationReport, AbmLogConfigurationStatus.Enabled));
            AbmLogConfiguration.Add(new Tuple<OnDeviceAbmLogId, AbmLogConfigurationStatus>(OnDeviceAbmLogId.OdAbmLogDefaultEpsBearerContextReport, AbmLogConfigurationStatus.Enabled));
            AbmLogConfiguration.Add(new Tuple<OnDeviceAbmLogId, AbmLogConfigurationStatus>(OnDeviceAbmLogId.OdAbmLogDedicatedRadioBearerConfigurationReport, AbmLogConfigurationStatus.Enabled));
        }
    }
}
