/*
 * Runs the dial service on Nokia equipment by tying the NokiaN9xGenericDial service identity to
 * the common Nokia executer base. Whenever that base needs a session, OnCreateSession builds a
 * DialExecuterSession from the session context, synchronizer and trace channel it is given.
 */
using NORRIRA.Core.Synchronization;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.ServiceModel;
using NORRIRA.Services.SettingsModel;

namespace NORRIRA.Equipment.Nokia
{
    public class DialExecuter : NokiaServiceExecuterBase<DialSettingsParameters, SessionResult>,
        IDialExecuter
    {
        public DialExecuter(Synchronizer synchronizer, NokiaTraceChannel channel)
            :base(synchronizer, channel, ServiceIdentity.NokiaN9xGenericDial)
        {
        }
        /// <summary>
        /// The answer, hang-up and video dial executers return this same label.
        /// </summary>
        public override string ExecuterLabel
        {
            get { return "Call"; }
        }
        internal override NokiaServiceExecuterSessionBase<DialSettingsParameters, SessionResult>
            OnCreateSession(SessionContext<DialSettingsParameters> sessionContext,
                            Synchronizer synchronizer, NokiaTraceChannel channel)
        {
            return new DialExecuterSession(sessionContext, synchronizer, channel);
        }
    }
}
