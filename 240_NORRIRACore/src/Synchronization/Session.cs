using System.Reactive.Subjects;
using System.Threading.Tasks;
using System.Threading;

namespace NORRIRA.Core.Synchronization
{
    /// <summary>
    /// Represents an abstract activation session.
    /// </summary>
    /// <typeparam name="TResult">The session result type.</typeparam>
    public abstract partial class Session<TResult> : Task<TResult>
    {
        #region Public Methods

        /// <summary>
        /// Stops the session with specified cause.
        /// </summary>
        public void StopAsync(SessionStopCause cause = SessionStopCause.User)
        {
            if (this.StopCause == SessionStopCause.None)
            {
                this.StopCause = cause;
            }
            this.tokenSource.Cancel();
        }

        /// <summary>
        /// Gets the cause of session stop.
        /// </summary>
        public SessionStopCause StopCause { get; private set; }

        #endregion

        #region Private Fields

        private readonly CancellationTokenSource tokenSource;

        #endregion
    }
}
