using System;
using System.Threading;

using NORRIRA.Business;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.ServiceModel
{
  /// <summary>
  /// Defines interface for session context.
  /// </summary>
  /// <typeparam name="TSettingsSet">The type of the settings set for this session (must derive from <see cref="IServiceSettingsSet"/>).</typeparam>
  public interface ISessionContext<out TSettingsSet>
    where TSettingsSet : IServiceSettingsSet
  {
    /// <summary>
    /// Gets the settings associated with this session context.
    /// </summary>
    TSettingsSet Settings
    {
      // TSettingsSet is declared out, so a context over a derived settings set can be passed where
      // a context over its base is expected. This holds only while TSettingsSet appears in output
      // positions such as this getter.
      get;
    }

    /// <summary>
    /// Gets the session identifier fo this session context.
    /// </summary>
    int SessionIdentity
    {
      get;
    }

    /// <summary>
    /// Gets the tracer associated with this session context.
    /// </summary>
    ITracer Tracer
    {
      get;
    }

    /// <summary>
    /// Gets a value indicating whether this session has either been cancelled or is faulted.
    /// </summary>
    bool IsCancelledOrFailed
    {
      get;
    }

    /// <summary>
    /// Sets the tracer executer trace category.
    /// </summary>
    /// <param name="executerTraceCategory">The category to set.</param>
    void SetExecuterTraceCategory(TraceCategory executerTraceCategory);

    /// <summary>
    /// Starts a report session whereby the session can send multiple progress report updates during its lifetime.
    /// </summary>
    /// <param name="firstReport">The first report that will be relayed back to clients of this session.</param>
    void BeginReportProgress(ProgressReport firstReport = null);

    /// <summary>
    /// Ends a report session whereby the session will no longer relay progress report updates.
    /// </summary>
    void EndReportProgress();

    /// <summary>
    /// Reports service progress back to clients for this session.  <see cref="BeginReportProgress"/> must be called prior to this method to start a progress report session.
    /// </summary>
    /// <param name="progressReport">The progress report to relay.</param>
    void ReportProgress(ProgressReport progressReport);

    /// <summary>
    /// If cancellation is requested, then throw an OperationCanceledException, otherwise return immediately.
    /// </summary>
    /// <exception cref="OperationCanceledException">Thrown if cancellation is requested.</exception>
    void ThrowIfCancelledOrFailed();

    /// <summary>
    /// Registers an action to call when the session goes into an faulted state.
    /// </summary>
    /// <param name="handler">The action to call, if any.</param>
    void RegisterAbortHandler(Action handler);

    /// <summary>
    /// Indicates to the session container that execution has completed, or has faulted.
    /// </summary>
    void Done();

    /// <summary>
    /// Wait until the session ends, or a timeout occurs.
    /// </summary>
    /// <param name="timeout">The maximum time to wait.  Note that this uses signed milliseconds, so it's to ~24 days.</param>
    /// <returns>False, if timeout occurs, otherwise True.</returns>
    bool Wait(TimeSpan timeout);

    /// <summary>
    /// Waits for the session to end.
    /// </summary>
    /// <returns>True, if not cancelled or failed, otherwise false.</returns>
    bool Wait();

    /// <summary>
    /// The int result has the shape of WaitHandle.WaitAny's result, an index into waitHandles.
    /// Check it against the timeout case before using it as an index.
    /// </summary>
    int WaitAny(WaitHandle[] waitHandles, TimeSpan timeout);

    int WaitAny(WaitHandle[] waitHandles);

    /// <summary>
    /// The overloads without a TimeSpan take no timeout, so they return only when the wait ends in
    /// some other way.
    /// </summary>
    bool WaitAll(WaitHandle[] waitHandles, TimeSpan timeout);

    bool WaitAll(params WaitHandle[] waitHandles);

    void ReportErrorAndThrow(ErrorCause cause);

    void ReportErrorAndThrow(ErrorCause cause, Exception innerException);

    void ReportErrorAndThrow(ServiceExecutionException serviceExecutionException);

    void ReportErrorAndThrow(string message, Exception innerException);

    /// <summary>
    /// Factory for creating a new session context with linked cancellation and the same progress report callback.
    /// The new session context will share cancellation from this context and share progress reporting call backs.
    /// This means that either session context may initiate cancellation, however, only the new session context may
    /// respond to the cancellation.
    /// </summary>
    /// <typeparam name="TOtherSettingsSet">The type for the settings of the new session context.</typeparam>
    /// <param name="otherSettings">The settings to include in the new session context.</param>
    /// <param name="progressReport">Sets the progress report to the new session context progress report.</param>
    /// <returns>A new session context with linked cancellation and same delegate for progress report.</returns>
    SessionContext<TOtherSettingsSet> CreateWithLinkedCancellation<TOtherSettingsSet>(TOtherSettingsSet otherSettings, Action<ProgressReport> progressReport)
      where TOtherSettingsSet : IServiceSettingsSet;

    /// <summary>
    /// Factory for creating a new session context with disabled cancellation.
    /// The new session context will share only progress reporting with this context.
    /// Cancellation will be completed disabled for the new session context. 
    /// </summary>
    /// <typeparam name="TOtherSettingsSet">The type for the settings of the new session context.</typeparam>
    /// <param name="otherSettings">The settings to include in the new session context.</param>
    /// <param name="cancelAfter">The cancel-after time span.</param>
    /// <param name="progressReport">Sets the progress report to the new session context's progress report.</param>
    /// <returns>A new session context with disabled cancellation and same delegate for progress report.</returns>
    SessionContext<TOtherSettingsSet> CreateWithDisabledCancellation<TOtherSettingsSet>(TOtherSettingsSet otherSettings, TimeSpan cancelAfter, Action<ProgressReport> progressReport)
      where TOtherSettingsSet : IServiceSettingsSet;

    /// <summary>
    /// CancellationTokenSource implements IDisposable, so whoever receives it should dispose it
    /// when the work ends. For a linked source, disposing it also drops its registration on the
    /// tokens it is linked to.
    /// </summary>
    CancellationTokenSource CreateLinkedTokenSource();
  }
}
