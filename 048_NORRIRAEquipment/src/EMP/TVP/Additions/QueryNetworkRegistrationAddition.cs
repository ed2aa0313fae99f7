/*
 * Answers a network registration query. When a call arrives off the synchronizer's thread, it is
 * handed to that thread. There it borrows the AT handler from the port supervisor, sends the query
 * and blocks until the callback supplies a status or CommandTimeout passes. The status is passed
 * to the pending work item, so the caller blocked in EndInvoke receives it, and it is also
 * returned as an int.
 */
namespace NORRIRA.Equipment.EMP.TVP.Additions {
    using System;
    using System.Threading;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Domain.Addition;
    using NORRIRA.Equipment.AT;
    using NORRIRA.Equipment.EMP.AT;

    public class QueryNetworkRegistrationAddition : AdditionBase, IQueryNetworkRegistration {
        private readonly EmpAtSupervisor portHandler;
        private WorkItem workItem;
        private TimeSpan commandTimeout;

        internal QueryNetworkRegistrationAddition(EmpAtSupervisor portHandler, Synchronizer synchronizer)
            : base(synchronizer) {
            this.portHandler = portHandler;
            // Five seconds by default; the same value bounds both getting the handler and waiting
            // for the reply.
            this.CommandTimeout = TimeSpan.FromSeconds(5);
        }

        public TimeSpan CommandTimeout {
            get {
                return this.commandTimeout;
            }

            set {
                this.commandTimeout = value;
            }
        }

        public int QueryNetworkRegistration() {
            RegistrationStatus result;
            if (!this.InvokeRequired) {
                result = RegistrationStatus.Unknown;
            } else {
                this.BeginDelayedInvoke(ref this.workItem, new Func<int>(this.QueryNetworkRegistration));
                return (int)this.EndInvoke(this.workItem);
            }
            this.portHandler.UseAtHandler(this.CommandTimeout, delegate (EmpAtHandler atHandler) {
                using (ManualResetEvent done = new ManualResetEvent(false)) {
                    atHandler.QueryNetworkRegistration(delegate (RegistrationStatus status) {
                        result = status;
                        done.Set();
                    });
                    // If the callback does not fire within the timeout, the wait just ends and
                    // result stays Unknown.
                    done.WaitOne(this.CommandTimeout, false);
                }
            });
            this.workItem.Done(result);
            return (int)result;
        }

        protected override void OnDispose(bool disposing) {
        }
    }
}
