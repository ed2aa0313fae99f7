/*
 * Activates the diagnostic service for one session by asking the device which operations it
 * supports for the Diag service under this session's context id. Start runs Activate, which sends
 * one QuerySupportedOperations request through the base class's SendAndReceive and checks the
 * reply. If the reply is missing, fails to decode, or decodes to anything other than a success
 * response, it is passed to SessionContext.ReportErrorAndThrow. Start returns an empty
 * SessionResult once Activate completes.
 */
using System;

using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDevice;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.Equipment.OnDevice.Messages;
using NORRIRA.Equipment.OnDevice.Properties;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;


namespace NORRIRA.Equipment.OnDevice.Executers.Diag
{
    using Resources = NORRIRA.Equipment.OnDevice.Properties.Resources;
    [CLSCompliant(false)]
    public class DiagActivateExecuterSession : BaseExecuterSession<ActivateDeactivateAllSettingsParameters, SessionResult>
    {
        public DiagActivateExecuterSession(SessionContext<ActivateDeactivateAllSettingsParameters> sessionContext, IOnDeviceChannel channel, ushort contextId)
            : base(sessionContext, channel, contextId)
        {
            Tracer.Write("Instantiating {0} DiagActivateExecuterSession with context id 0x{1}.", SessionContext.SessionIdentity, ContextId);
        }

        /// <summary>
        /// Exceptions from Activate reach the caller unchanged; only a completed Activate produces
        /// the new empty SessionResult.
        /// </summary>
        internal override SessionResult Start()
        {
            try
            {
                Activate();
            }
            catch
            {
                throw;
            }
            return new SessionResult();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Tracer.Write("DiagActivateExecuterSession {0}, CID: {1} disposing BaseExecuter{2}.", SessionContext.SessionIdentity, ContextId);
            }
            // The base disposal runs on both the disposing and the finalizer paths, after the
            // optional trace.
            base.OnDispose(disposing);
        }

        void Activate()
        {
            QuerySupportedOperations();
        }

        OnDeviceQuerySupportedOperationsResponseSuccess QuerySupportedOperations()
        {
            OnDeviceQuerySupportedOperationsResponseSuccess response = null;
            // The request carries the Diag service id and this session's ContextId; the `as` cast
            // yields null when the channel returns something other than a DecodedMessage, which
            // sends control to the invalid-response branch.
            DecodedMessage responseMessage = SendAndReceive(new Messages.QuerySupportedOperations((ushort) NORRIRA.Decoder.Messages.OnDeviceGeneral.ServiceId.Diag, ContextId)) as DecodedMessage;
            // The null check comes first, so TryDecodeMessage is never called on a null reply; a
            // message that fails to decode is handled the same way as no reply.
            if (responseMessage != null && responseMessage.TryDecodeMessage())
            {
                response = responseMessage as OnDeviceQuerySupportedOperationsResponseSuccess;
                if (response == null)
                {
                    // A message that decodes but is another type, such as a failure response, is
                    // reported with its IdentityValue so the error shows which message came back.
                    SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Internal, Resources.FailureResponse, responseMessage.IdentityValue));
                }
            }
            else
            {
                SessionContext.ReportErrorAndThrow(new ErrorCause(ErrorCauseIdentity.Internal, Resources.InvalidResponse));
            }
            // The value is non-null only on the success path; both error branches leave it null.
            return response;
        }
    }
}
