/*
 * Base for runner tasks that work outside a workflow and deliver results by enqueuing items into a
 * named queue of one workflow instance. Subclasses supply Start, Stop, Cleanup and Active. The
 * workflow runtime, notification broker and service provider manager come through settable
 * properties, not the constructor, so they must be assigned before a subclass uses them.
 * EnqueueItem is the shared delivery path and calls Cleanup when the instance has no queues or
 * cannot be reached.
 */
#region Using Directives

using System;
using System.Collections.ObjectModel;
using System.Workflow.Runtime;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification.ServiceModel;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Conditions;

#endregion

namespace NORRIRA.ServiceControl.Runtime
{
    /// <summary>
    /// Base class for defining a runtime task.
    /// </summary>
    [Serializable]
    public abstract class RunnerTask
    {
        private Guid workflowInstanceId;
        private string queueName;
        /// <summary>
        /// Must be set before EnqueueItem runs; while it is null, delivery lands in the
        /// NullReferenceException branch and triggers Cleanup.
        /// </summary>
        private WorkflowRuntime workflowRuntime;
        private INotificationBroker notificationBroker;
        private IServiceProviderManager serviceProviderManager;

        internal abstract bool Active { get; }

        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="RunnerTask" /> class.
        /// </summary>
        /// <param name="queueName">Name of the queue.</param>
        /// <param name="workflowInstanceId">The workflow instance id.</param>
        protected RunnerTask(string queueName, Guid workflowInstanceId)
        {
            QueueName = queueName;
            WorkflowInstanceId = workflowInstanceId;
        }

        #endregion

        /// <summary>
        ///     Starts the runner task.
        /// </summary>
        internal abstract void Start();

        /// <summary>
        ///     Stops the runner task.
        /// </summary>
        /// <param name="cause">The cause.</param>
        internal abstract void Stop(TerminateCause cause, Action<bool> callback);

        /// <summary>
        /// Delivers status to the queue named QueueName of the instance with WorkflowInstanceId, or
        /// cleans up when delivery is no longer possible.
        /// </summary>
        protected void EnqueueItem(object status)
        {
            try
            {
                var instance = Runtime.GetWorkflow(WorkflowInstanceId);
                ReadOnlyCollection<WorkflowQueueInfo> queueDatas = instance.GetWorkflowQueueData();
                // An instance without any queue cannot take the item, so the item is dropped and
                // the task releases its resources.
                if (queueDatas.Count == 0)
                {
                    Cleanup();
                    return;
                }
                // The two trailing nulls are the optional pending-work handler and its work item,
                // so no callback follows delivery.
                instance.EnqueueItem(QueueName, status, null, null);
            }
            catch (System.NullReferenceException ex)
            {
                // A TerminateEventArgs status is traced with its cause and message before the
                // generic error, so the lost termination is still recorded.
                var cablibrationEventArgs = status as TerminateEventArgs;
                if (cablibrationEventArgs != null)
                {
                    Tracer.Write(TraceCategory.ServiceControl, TraceEventType.Error, "cablibrationEventArgs.Cause:{0} cablibrationEventArgs.Message: {1}", cablibrationEventArgs.Cause, cablibrationEventArgs.Message);
                }
                Tracer.Write(TraceCategory.ServiceControl, TraceEventType.Error, "Workflow is cleaned :{0}", ex.ToString());
                Cleanup();
            }
            catch (InvalidOperationException invalidOpEx)
            {
                // Traced as information rather than error, and it ends in Cleanup like the
                // NullReferenceException case.
                Tracer.Write(TraceCategory.ServiceControl, TraceEventType.Information, "WorkflowRuntime is stopped:{0}", invalidOpEx.ToString());
                Cleanup();
            }           
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.ServiceControl, TraceEventType.Error, "unknown exception:{0}", ex.ToString());
                // Any other exception is traced and rethrown to the caller, so a continuation that
                // enqueues faults.
                throw;
            }
        }

        internal Guid WorkflowInstanceId
        {
            get { return workflowInstanceId; }
            // Private setters fix the instance id and queue name at construction.
            private set { workflowInstanceId = value; }
        }

        internal string QueueName
        {
            get { return queueName; }
            private set { queueName = value; }
        }

        internal WorkflowRuntime Runtime
        {
            get { return workflowRuntime; }
            set { workflowRuntime = value; }
        }

        internal INotificationBroker NotificationBroker
        {
            get { return notificationBroker; }
            set { notificationBroker = value; }
        }

        internal IServiceProviderManager ServiceProviderManager
        {
            get { return serviceProviderManager; }
            set { serviceProviderManager = value; }
        }

        internal abstract void Cleanup();
    }
}
