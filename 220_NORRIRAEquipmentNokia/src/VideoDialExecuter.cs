// VideoDialExecuter.cs
using NORRIRA.Core.Synchronization;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.Services.Settings;
using NORRIRA.ServiceModel;
namespace NORRIRA.Equipment.Nokia
{
    /// <summary>
    /// Executer for the video call service, typed on VideoDialSettings from the Services.Settings
    /// namespace, unlike the SettingsModel parameters of the other executers, and on SessionResult.
    /// </summary>
    public class VideoDialExecuter : NokiaServiceExecuterBase<VideoDialSettings, SessionResult>,
                                IVideoDialExecuter
    {
        public VideoDialExecuter(Synchronizer synchronizer, NokiaTraceChannel channel) :
                base(synchronizer, channel, ServiceIdentity.NokiaN9xGenericVideoCall)
        {

        }
        /// <summary>
        /// Shares the "Call" label with the dial, answer and hang-up executers.
        /// </summary>
        public override string ExecuterLabel
        {
            get { return "Call"; }
        }
        /// <summary>
        /// Each call wraps the given context, synchronizer and channel in a new
        /// VideoDialExecuterSession; nothing is stored on the executer.
        /// </summary>
        internal override NokiaServiceExecuterSessionBase<VideoDialSettings, SessionResult>
            OnCreateSession(SessionContext<VideoDialSettings> sessionContext,
                            Synchronizer synchronizer,
                            NokiaTraceChannel channel)
        {
            return new VideoDialExecuterSession(sessionContext, synchronizer, channel);
        }
    }
}
