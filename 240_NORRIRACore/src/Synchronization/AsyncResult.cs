using System;
using System.Threading;

namespace NORRIRA.Core.Synchronization
{
  /// <summary>
  /// Represents an asynchronous result.
  /// </summary>
  public class AsyncResult : IAsyncResult
  {
    #region Fields

    private readonly Object asyncState;

    private readonly WaitHandle waitHandle;

    private readonly Boolean completedSynchronously;

    private volatile Boolean completed;

    #endregion

    #region Contructors

    /// <summary>
    /// Creates a new <see cref="AsyncResult"/> instance using the specified parameter values.
    /// </summary>
    /// <param name="asyncState">The application-supplied asynchronous state.</param>
    /// <param name="waitHandle">The <see cref="System.Threading.WaitHandle"/> object used with legacy asynchronous programming patterns.</param>
    /// <param name="completedSynchronously"><b>True</b> if the I/O operation completed synchronously; otherwise <b>false</b>.</param>
    /// <param name="completed"><b>True</b> if the asynchronous I/O operation has completed; <b>false</b> if the asynchronous I/O operation is still running.</param>
    public AsyncResult(Object asyncState, WaitHandle waitHandle, Boolean completedSynchronously, Boolean completed)
    {
      this.asyncState = asyncState;
      this.waitHandle = waitHandle;
      this.completedSynchronously = completedSynchronously;
      this.completed = completed;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets a user-defined object that qualifies or contains information about an asynchronous operation.
    /// </summary>
    /// <value>A user-defined object that qualifies or contains information about an asynchronous operation.</value>
    public Object AsyncState
    {
      get
      {
        return this.asyncState;
      }
    }

    /// <summary>
    /// Gets a <see cref="WaitHandle"/> that is used to wait for an asynchronous operation to complete.
    /// </summary>
    /// <value>A <see cref="WaitHandle"/> that is used to wait for an asynchronous operation to complete.</value>
    public WaitHandle AsyncWaitHandle
    {
      get
      {
        return this.waitHandle;
      }
    }

    /// <summary>
    /// Gets a <see cref="Boolean"/> value that indicates whether the asynchronous operation completed synchronously.
    /// </summary>
    /// <value><b>True</b> if the asynchronous operation completed synchronously; otherwise <b>false</b>.</value>
    public Boolean CompletedSynchronously
    {
      get
      {
        return this.completedSynchronously;
      }
    }

    /// <summary>
    /// Gets a <see cref="Boolean"/> value that indicates whether the asynchronous operation has completed.
    /// </summary>
    /// <value><b>True</b> if the operation is complete; otherwise <b>false</b>.</value>
    public Boolean IsCompleted
    {
      get
      {
        return this.completed;
      }
    }

    public bool Completed
    {
      get
      {
        return this.completed;
      }
      internal set
      {
        this.completed = value;
      }
    }

    protected WaitHandle WaitHandle
    {
      get
      {
        return this.waitHandle;
      }
    }

    #endregion
  }
}
