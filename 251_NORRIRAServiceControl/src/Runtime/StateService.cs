/*
 * Keeps state objects for each running workflow instance in a two-level map, keyed first by
 * instance id and then by activity name. GetState and HasState find the current instance through
 * WorkflowInstanceIdentity. An instance's bag is removed when the runtime reports that it
 * completed or terminated, so its state lasts one run.
 */
namespace NORRIRA.ServiceControl.Runtime
{
    using System;
    using System.Collections.Concurrent;

    using Microsoft.Practices.Unity;
    using System.Workflow.Runtime;

    internal class StateService : IStateService
    {
        private ConcurrentDictionary<Guid, ConcurrentDictionary<string, object>> states;

        public TState GetState<TState>(string activityName) where TState : class, new()
        {
            // A spare dictionary is built on every call but stored only the first time for an
            // instance.
            var stateBag = this.states.GetOrAdd(this.WorkflowInstanceIdentity, new ConcurrentDictionary<string, object>());
            // The first TState created for a name is kept and returned afterwards; asking for a
            // different type under the same name fails the cast.
            var state = (TState)stateBag.GetOrAdd(activityName, new TState());
            return state;
        }

        /// <summary>
        /// With a null or empty name it only reports whether the instance has a bag; otherwise the
        /// named entry must exist too.
        /// </summary>
        public bool HasState(string activityName = null)
        {
            ConcurrentDictionary<string, object> stateBag;
            var result = this.states.TryGetValue(this.WorkflowInstanceIdentity, out stateBag);
            if (result && !string.IsNullOrEmpty(activityName))
            {
                object dummy;
                result &= stateBag.TryGetValue(activityName, out dummy);
            }

            return result;
        }

        public StateService(WorkflowRuntime runtime)
        {
            this.states = new ConcurrentDictionary<Guid, ConcurrentDictionary<string, object>>();
            runtime.WorkflowCompleted += this.OnWorkflowCompleted;
            runtime.WorkflowTerminated += this.OnWorkflowTerminated;
        }

        public void RemoveState(Guid guid)
        {
            ConcurrentDictionary<string, object> trash;
            // Unknown ids are ignored.
            this.states.TryRemove(guid, out trash);
        }

        /// <summary>
        /// Virtual, so a derived class can supply the instance id instead of WorkflowEnvironment.
        /// </summary>
        public virtual Guid WorkflowInstanceIdentity
        {
            get
            {
                return WorkflowEnvironment.WorkflowInstanceId;
            }
        }

        private void OnWorkflowTerminated(object sender, WorkflowTerminatedEventArgs workflowTerminatedEventArgs)
        {
            this.RemoveState(workflowTerminatedEventArgs.WorkflowInstance.InstanceId);
        }

        private void OnWorkflowCompleted(object sender, WorkflowCompletedEventArgs workflowCompletedEventArgs)
        {
            this.RemoveState(workflowCompletedEventArgs.WorkflowInstance.InstanceId);
        }
    }
}
