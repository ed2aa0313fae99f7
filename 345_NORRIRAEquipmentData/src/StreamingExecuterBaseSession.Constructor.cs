namespace NORRIRA.Equipment.Data.Streaming
{
    using System.Threading;
    using NORRIRA.ServiceModel;
    using NORRIRA.Services;
    using NORRIRA.Services.Settings;

    // The constructor of the streaming session base (written from its callers, the RTP/TCP streaming sessions; the file
    // held none): it makes the connection checker timer and the event the video request sets.
    public abstract partial class StreamingExecuterBaseSession
    {
        // How long the connection checker waits for an IP frame of the stream before it looks (a guess).
        private const double ConnectionCheckerInterval = 30000;

        protected StreamingExecuterBaseSession(SessionContext<StreamingSettings> sessionContext,
            BaseDataExecuter<StreamingSettings, StreamingSessionResult> executer)
            : base(sessionContext, executer)
        {
            this.connectionCheckerTimer = new System.Timers.Timer(ConnectionCheckerInterval) { AutoReset = false };
            this.videoRequestStarted = new ManualResetEvent(false);
        }
    }
}
