namespace NORRIRA.ServiceControl.Runtime
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ComponentModel;
    using Domain;
    using Domain.ServiceModel;
    using System.Workflow.Runtime;

    /// <summary>
    /// Provides members that can be used to manage task runners
    /// </summary>
    public interface ITaskRunner
    {
        /// <summary>
        /// Adds a item to the queue
        /// </summary>
        /// <param name="item">The item to add to the queue.</param>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="item"/> is <c>null</c>.</exception>
        void Add(RunnerTask item);

        /// <summary>
        /// Removes the specified queue from the collection.
        /// </summary>
        /// <param name="queueName">The name of the queue to remove.</param>
        [SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", MessageId = "0#", Justification = "I'm trying to force everyone to go via this one :)")]
        void Remove(string queueName);

        /// <summary>
        /// Starts running the tasks
        /// </summary>
        /// <param name="queueName">The name of the queue to start.</param>
        /// <exception cref="InvalidOperationException">Thrown if <paramref name="queueName"/> does not exist.</exception>
        [SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", MessageId = "0#", Justification = "I'm trying to force everyone to go via this one :)")]
        void Start(string queueName);

        /// <summary>
        /// Stops running the queue
        /// </summary>
        /// <param name="queueName">The name of the queue to stop.</param>
        /// <param name="cause">The cause behind termination of the queue.</param>
        [SuppressMessage("Microsoft.Design", "CA1054:UriParametersShouldNotBeStrings", MessageId = "0#", Justification = "I'm trying to force everyone to go via this one :)")]
        void Stop(string queueName, TerminateCause cause);
        
        /// <summary>
        /// Check has runnning tasks or not.
        /// </summary>
        /// <param name="queueName">The name of the queue to check.</param>
        bool HasRunningTasks(string queueName);

	    /// <summary>
	    /// Registers the callback function to execute cancelled workflow compensation handlers
	    /// </summary>
	    /// <param name="workflowInstanceId">The identifier of the workflow instance that initiated the callback registration</param>
	    /// <param name="callback">The callback function to execute on workflow cancellation event</param>
	    void RegisterServicesCanceledCallback(Guid workflowInstanceId, Action<WorkflowEventArgs> callback);
    }
}
