using System;
using System.Workflow.ComponentModel;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// Stood nowhere: the sequence SequenceActivityBase derives from. It runs its enabled children one after the
    /// other, as the workflow SequenceActivity does, and lets a derived sequence act when the last child has closed
    /// (OnSequenceComplete) and when it is being cancelled (OnCanceling).
    /// </summary>
    public abstract class SequenceActivityModified : CompositeActivity, IActivityEventListener<ActivityExecutionStatusChangedEventArgs>
    {
        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext)
        {
            if (executionContext == null)
            {
                throw new ArgumentNullException("executionContext");
            }

            if (this.EnabledActivities.Count == 0)
            {
                this.OnSequenceComplete(executionContext);
                return ActivityExecutionStatus.Closed;
            }

            this.ExecuteChild(executionContext, this.EnabledActivities[0]);
            return ActivityExecutionStatus.Executing;
        }

        protected override ActivityExecutionStatus Cancel(ActivityExecutionContext executionContext)
        {
            if (executionContext == null)
            {
                throw new ArgumentNullException("executionContext");
            }

            this.OnCanceling(executionContext);

            for (int i = this.EnabledActivities.Count - 1; i >= 0; i--)
            {
                Activity child = this.EnabledActivities[i];
                if (child.ExecutionStatus == ActivityExecutionStatus.Executing)
                {
                    executionContext.CancelActivity(child);
                    return ActivityExecutionStatus.Canceling;
                }

                if (child.ExecutionStatus == ActivityExecutionStatus.Canceling || child.ExecutionStatus == ActivityExecutionStatus.Faulting)
                {
                    return ActivityExecutionStatus.Canceling;
                }
            }

            return ActivityExecutionStatus.Closed;
        }

        /// <summary>
        /// Called when the last child has closed, before the sequence closes.
        /// </summary>
        protected virtual void OnSequenceComplete(ActivityExecutionContext executionContext)
        {
        }

        /// <summary>
        /// Called when the sequence is cancelled, before its running child is cancelled.
        /// </summary>
        protected virtual void OnCanceling(ActivityExecutionContext executionContext)
        {
        }

        void IActivityEventListener<ActivityExecutionStatusChangedEventArgs>.OnEvent(object sender, ActivityExecutionStatusChangedEventArgs e)
        {
            ActivityExecutionContext executionContext = sender as ActivityExecutionContext;
            if (executionContext == null)
            {
                throw new ArgumentException("sender");
            }

            e.Activity.UnregisterForStatusChange(Activity.ClosedEvent, this);

            if (this.ExecutionStatus == ActivityExecutionStatus.Canceling || this.ExecutionStatus == ActivityExecutionStatus.Faulting)
            {
                executionContext.CloseActivity();
                return;
            }

            int next = this.EnabledActivities.IndexOf(e.Activity) + 1;
            if (this.ExecutionStatus == ActivityExecutionStatus.Executing && next < this.EnabledActivities.Count)
            {
                this.ExecuteChild(executionContext, this.EnabledActivities[next]);
                return;
            }

            this.OnSequenceComplete(executionContext);
            executionContext.CloseActivity();
        }

        private void ExecuteChild(ActivityExecutionContext executionContext, Activity child)
        {
            child.RegisterForStatusChange(Activity.ClosedEvent, this);
            executionContext.ExecuteActivity(child);
        }
    }
}
