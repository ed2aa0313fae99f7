/*
 * Sessions of this type do no work on the device. Constructing one writes an error-level trace
 * tagged with the session identity and context id. Start returns a new, empty SessionResult
 * without using the channel.
 */
using System;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.Core.Trace;

namespace NORRIRA.Equipment.OnDevice.Executers.ModemControl
{
    /// <summary>
    /// Session handler for deactivating all modem services
    /// </summary>
    [CLSCompliant(false)]
    public class ModemControlDeactivateExecuterSession : BaseExecuterSession<ActivateDeactivateAllSettingsParameters, SessionResult>
    {
        public ModemControlDeactivateExecuterSession(SessionContext<ActivateDeactivateAllSettingsParameters> sessionContext, IOnDeviceChannel channel, ushort contextId)
            :
            base(sessionContext, channel, contextId)
        {
            // This runs in the constructor, so every session created for this request leaves an
            // error entry in the session trace category before Start is called.
            Tracer.Write(TraceCategory.Session,
                         TraceEventType.Error,
                         "{0}: No implementation exists in the OnDevice DL for AnswerExecuter for context {1}.", SessionContext.SessionIdentity, ContextId);
        }

        /// <summary>
        /// Start the session.
        /// </summary>
        internal override SessionResult Start()
        {
            // This session cannnot execute.
            return new SessionResult();
        }

        protected override void OnDispose(bool disposing)
        {
            base.OnDispose(disposing);
        }
    }
}
