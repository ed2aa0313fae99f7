#region Using Directives

using System;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Conditions;

#endregion

namespace NORRIRA.ServiceControl.Runtime
{
    /// <summary>
    ///     Task designed to handle  combined event activities using code instead of child activities.
    /// </summary>
    internal class CombinedConditionRunnerTask : RunnerTask
    {
        private readonly Action<RunnerTask, object> enqueueItemCallback;
        private readonly CombinedActivityConditionBase condition;
        private RunnerTask childTask1;
        private RunnerTask childTask2;
        private bool childTask1Fired;
        private bool childTask2Fired;
        private bool active;

        #region Constructor

        /// <summary>
        ///     Initializes a new instance of the <see cref="CombinedConditionRunnerTask" /> class.
        /// </summary>
        /// <param name="queueName">Name of the queue.</param>
        /// <param name="workflowInstanceId">The workflow instance id.</param>
        /// <param name="aggregator">The aggregator.</param>
        /// <param name="condition">The condition.</param>
        public CombinedConditionRunnerTask(string queueName, Guid workflowInstanceId, EventAggregator aggregator, CombinedActivityConditionBase condition, Action<RunnerTask, object> enqueueItemCallback = null)
            : base(queueName, workflowInstanceId)
        {
            this.condition = condition;

            enqueueItemCallback = enqueueItemCallback ?? ((r, o) => EnqueueItem(o));
            this.enqueueItemCallback = enqueueItemCallback;

            SetupTasks(queueName, workflowInstanceId, aggregator);
        }

        #endregion

        internal override bool Active
        {
            get { return active; }
        }

        /// <summary>
        ///     Starts the queue runner object.
        /// </summary>
        internal override void Start()
        {
            if (childTask1 != null)
            {
                childTask1.Start();
            }

            if (childTask2 != null)
            {
                childTask2.Start();
            }

            active = true;
        }

        /// <summary>
        ///     Stops the queue runner object.
        /// </summary>
        internal override void Stop(TerminateCause cause, Action<bool> callback)
        {
            if (childTask1 != null)
            {
                childTask1.Stop(cause, callback);
            }

            if (childTask2 != null)
            {
                childTask2.Stop(cause, callback);
            }

            active = false;
        }

        /// <summary>
        ///     Cleanups the task.
        /// </summary>
        internal override void Cleanup()
        {
            if (childTask1 != null)
            {
                if (childTask1.Active)
                {
                    childTask1.Stop(TerminateCause.Completion, b => { });
                }
            }

            if (childTask2 != null)
            {
                if (childTask2.Active)
                {
                    childTask2.Stop(TerminateCause.Completion, b => { });
                }
            }
        }

        /// <summary>
        ///     Sets up the child tasks.
        /// </summary>
        /// <param name="queueName">Name of the queue.</param>
        /// <param name="workflowInstanceId">The workflow instance id.</param>
        /// <param name="aggregator">The aggregator.</param>
        private void SetupTasks(string queueName, Guid workflowInstanceId, EventAggregator aggregator)
        {
            childTask1 = CreateTask(queueName, workflowInstanceId, aggregator, condition.Condition1);
            if (childTask1 == null)
            {
                childTask1Fired = true;
            }

            childTask2 = CreateTask(queueName, workflowInstanceId, aggregator, condition.Condition2);
            if (childTask2 == null)
            {
                childTask2Fired = true;
            }
        }

        /// <summary>
        ///     Creates the task.
        /// </summary>
        /// <param name="queueName">Name of the queue.</param>
        /// <param name="workflowInstanceId">The workflow instance id.</param>
        /// <param name="aggregator">The aggregator.</param>
        /// <param name="condition1">The condition1.</param>
        /// <returns></returns>
        private RunnerTask CreateTask(string queueName, Guid workflowInstanceId, EventAggregator aggregator, System.Workflow.ComponentModel.ActivityCondition condition1)
        {
            var timeOutCondition = condition1 as TimeActivityCondition;
            if (timeOutCondition != null)
            {
                return new TimeoutRunnerTask(queueName, workflowInstanceId, timeOutCondition, OnChildEnqueueItem);
            }

            var eventCondition = condition1 as EventActivityCondition;
            if (eventCondition != null)
            {
                return new EventRunnerTask(queueName, workflowInstanceId, aggregator, eventCondition, OnChildEnqueueItem);
            }

            var combinedCondition = condition1 as CombinedActivityConditionBase;
            return combinedCondition == null ? null : new CombinedConditionRunnerTask(queueName, workflowInstanceId, aggregator, combinedCondition, OnChildEnqueueItem);
        }

        /// <summary>
        ///     Called when a child task enqueues a message.
        /// </summary>
        /// <param name="task">The task.</param>
        /// <param name="obj">The obj.</param>
        private void OnChildEnqueueItem(RunnerTask task, object obj)
        {
            if (condition.Operator == ConditionalLogicalOperator.Or)
            {
                enqueueItemCallback(this, obj);
                return;
            }

            if (task == childTask1)
            {
                childTask1Fired = true;
            }

            if (task == childTask2)
            {
                childTask2Fired = true;
            }

            if (!childTask1Fired || !childTask2Fired)
            {
                return;
            }

            enqueueItemCallback(this, obj);
        }
    }
}
