namespace NORRIRA.ServiceModel
{
    using System.Threading;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Timers;

    public sealed partial class SessionContext<TSettingsSet>
    {
        /// <summary>
        /// A context over <paramref name="settings"/> that <paramref name="tokenSource"/> cancels, for a service that
        /// another service's session runs (see <see cref="CreateWithLinkedCancellation{TOtherSettingsSet}"/>).
        /// </summary>
        internal SessionContext(TSettingsSet settings, CancellationTokenSource tokenSource, System.Action<ProgressReport> progress, ISharedTimer timer)
            : this(settings, tokenSource.Token, progress, null, 0, timer)
        {
        }

        /// <summary>
        /// A context over <paramref name="settings"/> for a session that no service provider runs (a detector's
        /// trial activation, an equipment's own scan).
        /// </summary>
        public SessionContext(TSettingsSet settings, CancellationToken token, System.Action<ProgressReport> progress, ISharedTimer timer)
            : this(settings, token, progress, null, 0, timer)
        {
        }

        /// <summary>
        /// Sends on, now, the progress reports that wait in the queue.
        /// </summary>
        internal void FlushProgress()
        {
            OnProgressTimer();
        }
    }
}
