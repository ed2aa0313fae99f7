/*
 * Sends DTMF digits through an EMP AT port handler on the thread the base class requires. SendDtmf
 * calls SendDtmfSynchronous directly, and SendDtmfAsync queues it through BeginDelayedInvoke when
 * InvokeRequired is true. SendDtmfSynchronous marshals itself if needed, borrows the AT handler
 * with a three-second timeout, and reports the status to the pending work item and to the optional
 * completion callback.
 */
namespace NORRIRA.Equipment.EMP.TVP.Additions
{
    using System;

    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Equipment.EMP.AT;

    [Serializable]
    public class DtmfAddition : AdditionBase, IDtmf, IPrioritizedAddition
    {
        // FIELDS
        private WorkItem workItem;
        /// <summary>
        /// Not carried across serialization, unlike the work item and the callback.
        /// </summary>
        [NonSerialized]
        private EmpAtSupervisor portHandler;
        private OnSendDtmfCompletedHandler sendDtmfCompletedHandler;
		// PROPERTIES
        public AdditionPriority Priority
        {
            get 
            { 
                // Fixed at Immediate whatever the addition's state.
                return AdditionPriority.Immediate;
            }
        }

        // METHODS
        public bool SendDtmf(string dtmf)
        {
            Tracer.Write(TraceCategory.AT, TraceEventType.Verbose, "Sending DTMF to {0}", portHandler.AtPortName);

            return SendDtmfSynchronous(dtmf);
        }
        public void SendDtmfAsync(string dtmf)
        {
            Tracer.Write(TraceCategory.AT, TraceEventType.Verbose, "Sending DTMF Async to {0}", portHandler.AtPortName);

            if (InvokeRequired)
            {
                // Returns without waiting, unlike the synchronous path, which calls EndInvoke.
                BeginDelayedInvoke(ref workItem, new Func<string, bool>(SendDtmfSynchronous), dtmf);
                return;
            }
        }
        public OnSendDtmfCompletedHandler OnSendDtmfCompleted
        {
            get { return sendDtmfCompletedHandler; }
            set { sendDtmfCompletedHandler = value; }
        }

        // C'TOR/D'TOR
        public DtmfAddition(EmpAtSupervisor portHandler, Synchronizer synchronizer)
            : base(synchronizer)
        {
            this.portHandler = portHandler;
        }

        // IDispose
        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                portHandler = null;
            }
        }

        private bool SendDtmfSynchronous(string dtmf)
        {
            if (InvokeRequired == true)
            {
                BeginDelayedInvoke(ref workItem, new Func<string, bool>(SendDtmfSynchronous), dtmf);
                return (bool)EndInvoke(workItem);
            }

            bool status = false;

            Tracer.Write(TraceCategory.AT, TraceEventType.Verbose, "Got worker thread accessing EMP at port {0}, sending DTMF.", portHandler.AtPortName);

            // status starts false and becomes true only if this delegate runs and
            // atHandler.SendDtmf returns true.
            portHandler.UseAtHandler(TimeSpan.FromSeconds(3), delegate(EmpAtHandler atHandler)
            {
                status = atHandler.SendDtmf(dtmf);
            });

            // Done passes status to the work item whose result EndInvoke returns to the marshalled
            // caller.
            if (workItem != null)
            {
                workItem.Done(status);
            }
            // The callback runs on this worker thread after Done, for both the synchronous and the
            // queued call.
            if (OnSendDtmfCompleted != null)
            {
                OnSendDtmfCompleted(status);
            }

            return status;
        }
    }
}
