/*
 * Converts workflow runtime tracking events into the Cause values that service control messages
 * report, through a lookup table built once in the static constructor. ServiceControlTracker uses
 * the result to decide whether a workflow event produces a message at all: a None result means no
 * message.
 */
namespace NORRIRA.ServiceControl.Runtime.Tracking
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Workflow.Runtime.Tracking;

    using NORRIRA.Domain.ServiceControl.Contract;

    #endregion

    /// <summary>
    /// The tracking workflow event extensions.
    /// </summary>
    public static class TrackingWorkflowEventExtensions
    {
        #region Fields

        /// <summary>
        /// The workflow event dictionary.
        /// </summary>
        private static readonly IDictionary<TrackingWorkflowEvent, Cause> TrackingWorkflowEvents;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes static members of the <see cref="TrackingWorkflowEventExtensions"/> class. 
        /// </summary>
        static TrackingWorkflowEventExtensions()
        {
            // Only Created, Started, Terminated, Completed and Aborted map to a reported Cause.
            // Both Terminated and Aborted become Abort, and every other listed event maps to None.
            TrackingWorkflowEvents = new Dictionary<TrackingWorkflowEvent, Cause> 
            {
                { TrackingWorkflowEvent.Created, Cause.Create },
                { TrackingWorkflowEvent.Started, Cause.Start },
                { TrackingWorkflowEvent.Suspended, Cause.None },
                { TrackingWorkflowEvent.Terminated, Cause.Abort },
                { TrackingWorkflowEvent.Changed, Cause.None },
                { TrackingWorkflowEvent.Completed, Cause.Complete },
                { TrackingWorkflowEvent.Unloaded, Cause.None },
                { TrackingWorkflowEvent.Aborted, Cause.Abort },
                { TrackingWorkflowEvent.Exception, Cause.None },
                { TrackingWorkflowEvent.Idle, Cause.None },
                { TrackingWorkflowEvent.Loaded, Cause.None },
                { TrackingWorkflowEvent.Persisted, Cause.None },
                { TrackingWorkflowEvent.Resumed, Cause.None }
            };
        }

        #endregion

        #region Methods

        /// <summary>
        /// The to cause.
        /// </summary>
        /// <param name="trackingWorkflowEvent">
        /// The tracking workflow event.
        /// </param>
        /// <returns>
        /// The <see cref="Cause"/>.
        /// </returns>
        public static Cause ToCause(this TrackingWorkflowEvent trackingWorkflowEvent)
        {
            // For an event missing from the table, TryGetValue leaves cause at default(Cause), the
            // enum's zero value, and that value is returned.
            Cause cause;
            TrackingWorkflowEvents.TryGetValue(trackingWorkflowEvent, out cause);
            return cause;
        }

        #endregion
    }
}
