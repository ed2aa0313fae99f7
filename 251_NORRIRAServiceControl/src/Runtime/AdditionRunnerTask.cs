/*
 * Runs a supplied delegate as a cancellable task and reports its outcome to the workflow queue,
 * optionally waiting afterwards for a device to shut down, reattach and become active. The
 * constructor builds a chain of continuations: the delegate task, then (with reboot handling) a
 * wait for detach and attach, then a wait for activation, and finally a step that enqueues the
 * last result or its exceptions. Handlers subscribed in Start set three manual-reset events, and
 * the waiting steps poll these once per second while checking the shared cancellation token. Start
 * calls NotificationBroker when reboot handling is on, so it must be assigned first.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.ServiceControl.ComponentModel;

#endregion

namespace NORRIRA.ServiceControl.Runtime
{
    /// <summary>
    /// Task designed to handle any Windows Workflow activties using code instead of child actvities.
    /// </summary>
    public class AdditionRunnerTask : RunnerTask
    {
        /// <summary>
        /// First task of the chain and the only one Start launches; each continuation starts by
        /// itself once its predecessor ends.
        /// </summary>
        private Task<bool> task;
        /// <summary>
        /// Every task of the chain in order; Active reports true while any of them is running or
        /// waiting to run.
        /// </summary>
        private List<Task> tasks;
        /// <summary>
        /// Shared by the delegate task and the wait steps; Stop cancels it, which makes the wait
        /// loops throw on their next pass and cancels token-bound continuations not yet started.
        /// </summary>
        private readonly System.Threading.CancellationTokenSource tokenSource;
        private readonly Func<bool> runDelegate;
        /// <summary>
        /// Total time to wait for the detaching notification, counted down one second per pass, so
        /// at most 30 passes.
        /// </summary>
        private static readonly TimeSpan DetachTimeout = TimeSpan.FromSeconds(30);
        /// <summary>
        /// Total time to wait for the attach notification, at most 120 one-second passes.
        /// </summary>
        private static readonly TimeSpan AttachTimeout = TimeSpan.FromMinutes(2);
        /// <summary>
        /// Used both as the countdown for activation and as the time limit for the fallback service
        /// start.
        /// </summary>
        private static readonly TimeSpan ActivateTimeout = TimeSpan.FromSeconds(20);
        /// <summary>
        /// How long each pass blocks on an event before it checks cancellation and logs the
        /// remaining time.
        /// </summary>
        private static readonly TimeSpan WaitTimeout = TimeSpan.FromSeconds(1);
        /// <summary>
        /// Manual-reset events stay set once signalled, so a notification that arrives before the
        /// matching wait begins still ends that wait on its first pass.
        /// </summary>
        private readonly ManualResetEvent attachedEvent;
        private readonly ManualResetEvent detachedEvent;
        private readonly ManualResetEvent activatedEvent;
        /// <summary>
        /// Compared with the recurring identity of each provider notification to pick out the
        /// device this task follows.
        /// </summary>
        private readonly string recurringIdentity;
        /// <summary>
        /// When false nothing is subscribed and the chain is only the delegate followed by the
        /// completion step.
        /// </summary>
        private readonly bool handleReboot;
        private Predicate<ServiceProviderNotification> serviceProviderFilter;
        private Predicate<ServiceStoppedNotification> serviceFilter;

        /// <summary>
        /// Set on attach, then used to match stopped-service notifications and to look up the
        /// provider after the activation wait.
        /// </summary>
        private Identity instanceIdentity;

        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="AdditionRunnerTask" /> class.
        /// </summary>
        /// <param name="queueName">Name of the queue.</param>
        /// <param name="workflowInstanceId">The workflow instance id.</param>
        /// <param name="runDelegate">The task to execute.</param>
        public AdditionRunnerTask(string queueName, Guid workflowInstanceId, Func<bool> runDelegate, string recurringIdentity, bool willReboot = false)
            : base(queueName, workflowInstanceId)
        {
            tasks = new List<Task>();
            tokenSource = new CancellationTokenSource();
            attachedEvent = new ManualResetEvent(false);
            detachedEvent = new ManualResetEvent(false);
            activatedEvent = new ManualResetEvent(false);
            this.runDelegate = runDelegate;
            this.recurringIdentity = recurringIdentity;
            this.handleReboot = willReboot;

            SetupTask();
        }

        #endregion

        internal override bool Active
        {
            get { return tasks.Any(t => t.Status == TaskStatus.Running || t.Status == TaskStatus.WaitingToRun); }
        }

        /// <summary>
        ///     Starts the queue runner object.
        /// </summary>
        internal override void Start()
        {
            // Subscribing before the delegate starts lets a detach or attach raised while the
            // delegate is still running already set the events.
            if (this.handleReboot)
            {
                this.serviceProviderFilter = s => s.Args.ServiceProviderDescriptor.RecurringIdentity == this.recurringIdentity;
                // Only stopped notifications for the performance test service pass this filter;
                // OnActivateAll then narrows them to the attached instance.
                this.serviceFilter =
                    s => s.Args.ServiceIdentity == ServiceIdentity.PerformanceTestService;
                NotificationBroker.Subscribe<ServiceProviderNotification>(this.OnProviderAttachDetach, ThreadCallbackContext.Worker, false, this.serviceProviderFilter);
                NotificationBroker.Subscribe<ServiceStoppedNotification>(this.OnActivateAll, ThreadCallbackContext.Worker, false, this.serviceFilter);             
            }
            task.Start();
        }

        /// <summary>
        ///     Stops the queue runner object.
        /// </summary>
        internal override void Stop(TerminateCause cause, Action<bool> stoppedCallback)
        {
            // Cancelling only signals the chain; the callback reports true at once without waiting
            // for the running steps to end.
            tokenSource.Cancel();

            stoppedCallback.Invoke(true);
            return;
        }

        /// <summary>
        ///     Cleanups the task.
        /// </summary>
        internal override void Cleanup()
        {
            // EnqueueItem in the base class also calls this when the workflow has no queues or
            // cannot be reached.
            tokenSource.Dispose();
        }

        /// <summary>
        ///     Sets up the tasks to run.
        /// </summary>
        private void SetupTask()
        {
            task = new Task<bool>(runDelegate, tokenSource.Token);
            Task<bool> innerTask = task;
            tasks.Add(innerTask);
            if (this.handleReboot)
            {
                // Each wait step receives the previous Task<bool> and returns false at once when
                // that step did not yield true.
                innerTask = task.ContinueWith(OnWaitForDeviceReboot, tokenSource.Token);
                tasks.Add(innerTask);
                innerTask = innerTask.ContinueWith(OnWaitForActivate, tokenSource.Token);
                tasks.Add(innerTask);
            }
            
            // The completion step has no token, so it still runs after cancellation and reports
            // what the last step produced.
            tasks.Add(innerTask.ContinueWith(OnWorkCompleted));
        }

        private void OnProviderAttachDetach(ServiceProviderNotification obj)
        {
            switch (obj.Cause)
            {
                case ServiceProviderNotification.Action.Attached:
                    // The identity is stored before the event is set, so a waiter released by the
                    // event can use it.
                    this.instanceIdentity = obj.Args.ServiceProviderDescriptor.InstanceIdentity;
                    this.attachedEvent.Set();

                    var serviceProvider = ServiceProviderManager.GetServiceProvider(this.instanceIdentity);
                    if (serviceProvider != null)
                    {
                        // An attach to a provider that is already active also flags activation, so
                        // the activation wait ends on its first pass.
                        if (serviceProvider.Active)
                        {                            
                            this.activatedEvent.Set();
                            return;
                        }
                    }

                    break;
                case ServiceProviderNotification.Action.Detaching:
                    // Any other cause is ignored.
                    this.detachedEvent.Set();
                    break;
            }
        }

        private void OnActivateAll(ServiceStoppedNotification obj)
        {
            if (obj.Args.ProviderInstanceIdentity == this.instanceIdentity)
            {
                this.activatedEvent.Set();
            }
        }

        private bool OnWaitForDeviceReboot(Task<bool> previousTask)
        {
            bool success = false;
            if (!previousTask.IsCompleted)
            {
                return success;
            }

            // For a faulted or cancelled predecessor IsCompleted is true and reading Result throws
            // AggregateException, which faults this step and is passed along until OnWorkCompleted
            // enqueues it.
            if (!previousTask.Result)
            {
                return success;
            }

            //wait for device reboot
            for (TimeSpan timeout = DetachTimeout; timeout > TimeSpan.Zero; timeout -= TimeSpan.FromSeconds(1))
            {
                // Example: the first pass logs 00:00:30 and the last 00:00:01; a detach ends the
                // loop early, and running out of time still moves on to the attach wait.
                this.EnqueueItem(string.Format(CultureInfo.CurrentCulture, "Waiting {0} for device to shutdown", timeout));

                if (this.detachedEvent.WaitOne(WaitTimeout))
                {
                    break;
                }

                var token = this.tokenSource.Token;
                // Checked once per pass, so Stop takes effect within about one WaitTimeout and the
                // thrown OperationCanceledException ends this step.
                token.ThrowIfCancellationRequested();
            }

            for (TimeSpan timeout = AttachTimeout; timeout > TimeSpan.Zero; timeout -= TimeSpan.FromSeconds(1))
            {
                this.EnqueueItem(string.Format(CultureInfo.CurrentCulture, "Kicked off the timer {0} for device attach", timeout));

                // The assignment keeps the last wait result; if all 120 passes time out, success
                // stays false and the activation step returns false without waiting.
                if (success = this.attachedEvent.WaitOne(WaitTimeout))
                {
                    return success;
                }

                var token = this.tokenSource.Token;
                token.ThrowIfCancellationRequested();
            }

            return success;
        }

        private bool OnWaitForActivate(Task<bool> previousTask)
        {
            bool success = false;
            if (!previousTask.IsCompleted)
            {
                return success;
            }

            if (!previousTask.Result)
            {
                return success;
            }

            // Up to 20 one-second passes; the event may already be set by an attach to an active
            // provider.
            for (TimeSpan timeout = ActivateTimeout; timeout > TimeSpan.Zero; timeout -= TimeSpan.FromSeconds(1))
            {
                this.EnqueueItem(string.Format(CultureInfo.CurrentCulture, "Kicked off the timer {0} for service activate", timeout));
                
                if (success = this.activatedEvent.WaitOne(WaitTimeout))
                {
                    break;
                }
                this.tokenSource.Token.ThrowIfCancellationRequested();
            }

            if (success)
            {
                return success;
            }

            this.EnqueueItem(string.Format(CultureInfo.CurrentCulture, "Timer ended for service activate"));

            // After the timeout the provider is checked directly: a missing provider gives false
            // and an active one gives true.
            var serviceProvider = ServiceProviderManager.GetServiceProvider(this.instanceIdentity);
            if (serviceProvider == null)
            {
                return success;
            }

            if (serviceProvider.Active)
            {
                return serviceProvider.Active;
            }

            // Only the first performance test service of the provider is tried; if there is none
            // the result is false.
            var service = serviceProvider.GetService(ServiceIdentity.PerformanceTestService).FirstOrDefault();
            if (service == null)
            {
                return success;
            }

            // When CanStart reports invalid, the step returns true without starting the service.
            if (!service.CanStart().IsValid)
            {
                success = true;
                return success;
            }

            try
            {
                // Wait returns after at most 20 seconds and success is true only if the start
                // finished by then; a faulted start throws AggregateException, and then the
                // provider's Active flag decides.
                var session = service.StartAsync(null, false);
                session.Wait(ActivateTimeout);
                success = session.IsCompleted;
            }
            catch (AggregateException)
            {
                success = serviceProvider.Active;
            }

            return success;
        }

        /// <summary>
        ///     Called when the main workflow task completes.
        /// </summary>
        private void OnWorkCompleted(Task<bool> previousTask)
        {
            try
            {
                // If the last step faulted or was cancelled, Result throws, and Flatten unwraps
                // the nested AggregateExceptions of the chain so each inner exception is enqueued
                // on its own.
                EnqueueItem(previousTask.Result);
            }
            catch (AggregateException ex)
            {
                ex.Flatten().Handle(e =>
                {
                    EnqueueItem(e);
                    return true;
                });
            }
        }
    }
}
