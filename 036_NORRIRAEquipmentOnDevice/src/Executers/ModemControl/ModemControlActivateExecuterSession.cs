/*
 * Runs an activate session for modem control whose only device exchange is a supported-operations
 * query on the session's context. Start calls Activate, which calls QuerySupportedOperations. A
 * missing, undecodable or non-success reply is reported through the session context as an error
 * and thrown; otherwise Start returns an empty SessionResult.
 */
namespace NORRIRA.Equipment.OnDevice.Executers.ModemControl
{
    using System;
    using Business;
    using Core.Trace;
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.OnDeviceGeneral;
    using Messages;
    using Properties;
    using ServiceModel;
    using ServiceModel.SettingsModel;

    [CLSCompliant(false)]
    public class ModemControlActivateExecuterSession : BaseExecuterSession<ActivateDeactivateAllSettingsParameters, SessionResult>
    {
        public ModemControlActivateExecuterSession(SessionContext<ActivateDeactivateAllSettingsParameters> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            Tracer.Write(TraceEventType.Information,
                "Activate Session. Session Id: {0} .Context Id: {1}.",
                this.SessionContext.SessionIdentity,
                this.ContextId);
        }

        internal override SessionResult Start()
        {
            try
            {
                this.Activate();
            }
            catch
            {
                throw;
            }

            return new SessionResult();
        }

        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);
        }

        private void Activate()
        {
            this.QuerySupportedOperations();
        }

        /// <summary>
        /// Sends the query with the value 18 and the session's context id through SendAndReceive,
        /// then classifies the reply.
        /// </summary>
        private OnDeviceQuerySupportedOperationsResponseSuccess QuerySupportedOperations()
        {
            OnDeviceQuerySupportedOperationsResponseSuccess success = null;

            // Query Support
            var responseMessage = this.SendAndReceive(new QuerySupportedOperations(18, this.ContextId)) as DecodedMessage;

            // A decoded reply that is not the success type reports FailureResponse with the
            // reply's identity value; a null or undecodable reply reports InvalidResponse without
            // one.
            if (responseMessage != null && responseMessage.TryDecodeMessage())
            {
                success = responseMessage as OnDeviceQuerySupportedOperationsResponseSuccess;

                if (success == null)
                {
                    this.SessionContext.ReportErrorAndThrow(
                        new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.OnDeviceFailureResponse, Resources.FailureResponse, responseMessage.IdentityValue));
                }
            }
            else
            {
                this.SessionContext.ReportErrorAndThrow(
                    new ErrorCause(NORRIRA.IdentityRepository.ErrorCauseIdentity.OnDeviceFailureResponse, Resources.InvalidResponse));
            }

            // Null here only if ReportErrorAndThrow returned without throwing.
            return success;
        }
    }
}
