/*
 * Keeps a list of RunnerTask objects grouped by queue name and gives each one the runner's
 * workflow runtime, service provider manager and notification broker when it is added. Callers
 * start, stop, remove or check tasks per queue; each call takes a filtered copy of the list under
 * a lock on that list. The runner also listens to the runtime's WorkflowAborted and
 * WorkflowTerminated events. When one fires, it stops that workflow instance's active tasks and
 * waits up to ten seconds for them. It then removes their queues and calls any callback registered
 * for the instance through RegisterServicesCanceledCallback.
 */
namespace NORRIRA.ServiceControl.Runtime
{
    using System;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.Linq;
    using System.Workflow.Runtime;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.ServiceControl.ComponentModel;

    /// <summary>
    /// Represents a basic implementation of the task runner.
    /// </summary>
    public class TaskRunner : ITaskRunner
    {
        private readonly WorkflowRuntime runtime;
        private readonly IServiceProviderManager serviceProviderManager;
        private readonly INotificationBroker notificationBroker;
        private readonly List<RunnerTask> tasks;
        /// <summary>
        /// Keyed by workflow instance ID and read from the runtime's event handlers, which is why a
        /// concurrent dictionary is used instead of the list lock.
        /// </summary>
        private readonly ConcurrentDictionary<Guid, Action<WorkflowEventArgs>> callbacks;

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskRunner"/> class.
        /// </summary>
        /// <param name="runtime">Workflow runtime.</param>
        /// <param name="serviceProviderManager">The service provider manager.</param>
        /// <param name="notificationBroker">The notification broker.</param>
        public TaskRunner(WorkflowRuntime runtime, IServiceProviderManager serviceProviderManager, INotificationBroker notificationBroker)
        {
            this.tasks = new List<RunnerTask>();
            this.callbacks = new ConcurrentDictionary<Guid, Action<WorkflowEventArgs>>();
            this.runtime = runtime;
            this.serviceProviderManager = serviceProviderManager;
            this.notificationBroker = notificationBroker;

            // Subscribed here, so every workflow aborted or terminated on this runtime runs
            // through CancelRemoveItems on the thread that raises the event.
            this.runtime.WorkflowAborted += this.OnWorkflowAborted;
            this.runtime.WorkflowTerminated += this.OnWorkflowTerminated;
        }

        /// <summary>
        /// Adds a runner task.
        /// </summary>
        /// <param name="item">Adding task.</param>
        public void Add(RunnerTask item)
        {
            // Any runtime, manager or broker already set on the task is overwritten, so every
            // added task uses this runner's services.
            item.Runtime = this.runtime;
            item.ServiceProviderManager = this.serviceProviderManager;
            item.NotificationBroker = this.notificationBroker;

            lock (this.tasks)
            {
                this.tasks.Add(item);
            }
        }

        /// <summary>
        /// Removes tasks from the internal list.
        /// </summary>
        /// <param name="queueName">Queue name.</param>
        public void Remove(string queueName)
        {
            lock (this.tasks)
            {
                // GetRunnerItems returns a separate list, so removing from tasks inside this loop
                // does not break the enumeration; each task is cleaned up before it leaves the
                // list.
                foreach (var task in this.GetRunnerItems(queueName))
                {
                    task.Cleanup();
                    this.tasks.Remove(task);
                }
            }
        }

        /// <summary>
        /// Runs runner items under a specified queue.
        /// </summary>
        /// <param name="queueName">Queue name.</param>
        public void Start(string queueName)
        {
            lock (this.tasks)
            {
                this.GetRunnerItems(queueName).ForEach(task =>
                {
                    // Only inactive tasks are started, so calling Start again on a queue leaves
                    // running tasks alone.
                    if (!task.Active)
                    {
                        task.Start();
                    }
                });
            }
        }

        /// <summary>
        /// Stops runner items under a specified queue.
        /// </summary>
        /// <param name="queueName">Queue name.</param>
        /// <param name="cause">Stopping cause.</param>
        public void Stop(string queueName, TerminateCause cause)
        {
            lock (this.tasks)
            {
                this.GetRunnerItems(queueName).ForEach(task =>
                {
                    if (task.Active)
                    {
                        // The completion callback does nothing, so Stop returns without waiting
                        // for tasks to finish, unlike the cancellation path.
                        task.Stop(cause, result => { });
                    }
                });
            }
        }

        /// <summary>
        /// Determines whether the task runner has running tasks.
        /// </summary>
        /// <param name="queueName">Queue name.</param>
        /// <returns>A value indicating whether the task runner has any running tasks.</returns>
        public bool HasRunningTasks(string queueName)
        {
            lock (this.tasks)
            {
                // Counts every task registered under the queue whether or not it is Active.
                return this.GetRunnerItems(queueName).Any();
            }
        }

        /// <summary>
        /// Registers callbacks for services canceled action.
        /// </summary>
        /// <param name="workflowInstanceId">Callback is bound to workflow instance ID.</param>
        /// <param name="callback">The callback.</param>
        public void RegisterServicesCanceledCallback(Guid workflowInstanceId, Action<WorkflowEventArgs> callback)
        {
            // TryAdd keeps the first callback registered for an instance ID and ignores later
            // ones.
            this.callbacks.TryAdd(workflowInstanceId, callback);
        }

        private void OnWorkflowAborted(object sender, WorkflowEventArgs e)
        {
            this.CancelRemoveItems(e);
        }

        private void OnWorkflowTerminated(object sender, WorkflowTerminatedEventArgs e)
        {
            this.CancelRemoveItems(e);
        }

        private List<RunnerTask> GetRunnerItems(string queueName)
        {
            // Monitor locks are re-entrant, so this lock is harmless when the caller already holds
            // it.
            lock (this.tasks)
            {
                return this.tasks.Where(task => task.QueueName == queueName).ToList();
            }
        }

        private void CancelRemoveItems(WorkflowEventArgs we)
        {
            var tea = we as WorkflowTerminatedEventArgs;
            // Only a terminated workflow whose exception is a TerminateException supplies its own
            // cause. For an aborted workflow, tea is null, so te is null and cause becomes
            // ExceptionOccured.
            var te = (tea != null) ? tea.Exception as TerminateException : null;
            var cause = (te != null) ? te.Cause : TerminateCause.ExceptionOccured;

            List<RunnerTask> toCancel;

            lock (this.tasks)
            {
                // Only the selection is locked; stopping happens after the lock is released, so
                // the list is not held while tasks stop.
                toCancel = this.tasks.Where(item => item.WorkflowInstanceId == we.WorkflowInstance.InstanceId).ToList();
            }

            using (var helper = new CancelHelper())
            {
                foreach (var task in toCancel)
                {
                    if (task.Active)
                    {
                        // The count is raised before Stop, so a stop that completes at once
                        // decrements a counter that already includes it.
                        helper.IncrementCount();
                        task.Stop(cause, helper.CompletedHandler);
                    }
                }

                // We need to wait for all 'Stop' actions to finish
                // otherwise we will leave such task in invalid state.
                helper.WaitForCompletion(TimeSpan.FromSeconds(10));

                // Removal runs after the wait even if the timeout expired. It works by queue name,
                // so any other task sharing that queue is cleaned up and removed too.
                foreach (var task in toCancel)
                {
                    this.Remove(task.QueueName);
                }

                Action<WorkflowEventArgs> callback;
                // TryRemove takes the callback out of the dictionary, so it runs at most once per
                // instance.
                if (this.callbacks.TryRemove(we.WorkflowInstance.InstanceId, out callback))
                {
                    callback(we);
                }
            }
        }

        /// <summary>
        /// Holds the count of pending Stop calls for a single cancellation pass. Because
        /// InitializeLifetimeService returns null, a remoted reference to it has no lease expiry.
        /// </summary>
        [Serializable]
        private class CancelHelper : MarshalByRefObject, IDisposable
        {
            private bool disposed;

            private PendingOperationsCounter counter;

            protected bool Disposed
            {
                get { return disposed; }
                set { disposed = value; }
            }

            private PendingOperationsCounter Counter
            {
                get { return this.counter; }
                set { this.counter = value; }
            }

            public void Dispose()
            {
                this.Dispose(true);
                GC.SuppressFinalize(this);
            }

            public CancelHelper()
            {
                this.Counter = new PendingOperationsCounter();
            }

            public void WaitForCompletion(TimeSpan timeout)
            {
                this.Counter.WaitForPendingOperations(timeout);
            }

            public void IncrementCount()
            {
                this.Counter.IncrementOperationCount();
            }

            /// <summary>
            /// The result is ignored; every completion lowers the count whether the stop succeeded
            /// or not.
            /// </summary>
            public void CompletedHandler(bool result)
            {
                this.Counter.DecrementOperationCount();
            }

            public override object InitializeLifetimeService()
            {
                return null;
            }

            /// <summary>
            /// Disposed is set in finally, so a later Dispose call does nothing even if disposing
            /// the counter threw.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
                if (!this.Disposed)
                {
                    try
                    {
                        if (disposing)
                        {
                            this.Counter.Dispose();
                        }
                    }
                    finally
                    {
                        this.Disposed = true;
                    }
                }
            }
        }
    }
}
