using System;
using Microsoft.Ccr.Core;

namespace NORRIRA.Core.Synchronization
{
  /// <summary>
  /// Provides common pieces to run a synchronous method on a background worker.
  /// </summary>
  public static class BackgroundWorkerRunner
  {
    #region Methods

    /// <summary>
    /// Runs the specified task asynchronously using a background worker.
    /// </summary>
    /// <typeparam name="T">Type of state to pass to the task.</typeparam>
    /// <param name="taskToRun">The task to run.</param>
    /// <param name="doneCallback">The callback to invoke when task has been completed.</param>
    public static void RunAsync<T>(Action<T> taskToRun, Action<T> doneCallback)
    {
      BackgroundWorkerRunner.RunAsync(taskToRun, doneCallback, default(T));
    }

    /// <summary>
    /// Runs the specified task asynchronously using a background worker.
    /// </summary>
    /// <typeparam name="T">Type of state to pass to the task.</typeparam>
    /// <param name="taskToRun">The task to run.</param>
    /// <param name="doneCallback">The callback to invoke when task has been completed.</param>
    /// <param name="state">State to pass to the task.</param>
    public static void RunAsync<T>(Action<T> taskToRun, Action<T> doneCallback, T state)
    {
      System.ComponentModel.BackgroundWorker backgroundWorker = null;

      try
      {
        // Create a new background worker.
        backgroundWorker = new System.ComponentModel.BackgroundWorker();

        // This event handler is where the actual work is done.
        backgroundWorker.DoWork += (sender, args) =>
          {
            // Run the specified task.
            taskToRun(state);
          };

        // This event handler will run after the background operation has been completed.
        backgroundWorker.RunWorkerCompleted += (sender, args) =>
        {
          // Sender parameter can be null so this test ensures the same instance can be used to dispose the background worker in the simplest way.
          System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;

          try
          {
            doneCallback(state);
          }
          finally
          {
            if (worker != null)
            {
              worker.Dispose();
            }
          }
        };

        // Run the background worker asynchronously.
        backgroundWorker.RunWorkerAsync();
      }
      catch
      {
        if (backgroundWorker != null)
        {
          backgroundWorker.Dispose();
        }

        throw;
      }
    }

    /// <summary>
    /// Runs the specified task asynchronously using a background worker.
    /// </summary>
    /// <typeparam name="T">Type of state to pass to the task.</typeparam>
    /// <param name="taskToRun">The task to run.</param>
    /// <returns><see cref="Port&lt;T&gt;"/> to await state object returned from the task.</returns>
    public static Port<T> RunAsync<T>(Action<T> taskToRun)
    {
      return BackgroundWorkerRunner.RunAsync(taskToRun, default(T));
    }

    /// <summary>
    /// Runs the specified task asynchronously using a background worker.
    /// </summary>
    /// <typeparam name="T">Type of state to pass to the task.</typeparam>
    /// <param name="taskToRun">The task to run.</param>
    /// <param name="state">State to pass to the task.</param>
    /// <returns><see cref="Port&lt;T&gt;"/> to await state object returned from the task.</returns>
    public static Port<T> RunAsync<T>(Action<T> taskToRun, T state)
    {
      Port<T> port = new Port<T>();
      BackgroundWorkerRunner.RunAsync(taskToRun, new Action<T>(port.Post), state);

      return port;
    }

    #endregion
  }
}
