/*
 * Returns the calls that the AT handler reports as active or incoming. A call made off the
 * synchronizer thread is queued onto that thread, and the caller blocks in EndInvoke until the
 * result arrives. On that thread, MivotoAtSupervisor.UseAtHandler passes the AT handler to
 * DataHolderClass.QueryCalls. QueryCalls waits for the asynchronous callback, and its tuples are
 * then turned into CurrentCall objects.
 */
using System;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.Addition;
using NORRIRA.Core;
using System.Linq;
using NORRIRA.Domain.ServiceModel;
using System.Threading;
using NORRIRA.Equipment.MIVOTO.AT;

namespace NORRIRA.Equipment.MIVOTO.TVP.Additions
{
    /// <summary>
    /// ListCallsAddition add support for listing all calls (incoming and active)
    /// that are managed by the MIVOTO.
    /// </summary>
    public class ListCallsAddition : AdditionBase, IListCalls, NORRIRA.Domain.ServiceModel.IAddition
    {
        private readonly MivotoAtSupervisor portHandler;
        private WorkItem workItem;

        internal ListCallsAddition(MivotoAtSupervisor portHandler, Synchronizer synchronizer)
            : base(synchronizer)
        {
            this.portHandler = portHandler;
            // The same timeout bounds both UseAtHandler and the wait for the callback inside
            // QueryCalls.
            CommandTimeout = TimeSpan.FromSeconds(5); // dummy default value
        }

        #region IListCalls Members

        private TimeSpan commandTimeout;
        public TimeSpan CommandTimeout
        {
            get { return commandTimeout; }
            set { commandTimeout = value; }
        }

        public CurrentCall[] QueryActiveOrIncomingCalls()
        {
            DataHolderClass holder = new DataHolderClass();
            holder.owner = this;

            // ensure all calls are done in the background thread
            if (base.InvokeRequired)
            {
                // Queues this same method with no arguments, and EndInvoke returns whatever the
                // queued run passes to workItem.Done.
                base.BeginDelayedInvoke(ref workItem,
                                        new System.Func<CurrentCall[]>(QueryActiveOrIncomingCalls),
                                        null);

                return (CurrentCall[])base.EndInvoke(workItem);
            }

            // do the work that needs to be done on the AT port
            holder.results = null;
            // UseAtHandler runs holder.QueryCalls with the AT handler, so holder.results is filled
            // before the next line reads it.
            portHandler.UseAtHandler(CommandTimeout, holder.QueryCalls);

            CurrentCall[] r = holder.results.Select(CreateCurrentCall).ToArray();

            // Done hands the array back to the caller that is blocked in EndInvoke.
            workItem.Done(r);
            return r;
        }

        protected override void OnDispose(bool disposing)
        {
        }
        #endregion

        /// <summary>
        /// Holds the results of one query, so the callback and the method that started it share
        /// state without using fields of the addition.
        /// </summary>
        private sealed class DataHolderClass
        {
            public System.Tuple<int, int, string>[] results;
            public ListCallsAddition owner;

            public void QueryCalls(MivotoAtHandler atHandler)
            {
                using (ManualResetEvent done = new ManualResetEvent(false))
                {
                    // The callback stores the tuples and signals the event, releasing the wait
                    // below.
                    System.Action<System.Tuple<int, int, string>[]> callback = status =>
                    {
                        this.results = status;
                        done.Set();
                    };

                    atHandler.QueryActiveOrIncomingCalls(callback);

                    // Waits at most CommandTimeout, taken from the owner, and the return value of
                    // WaitOne is not checked. The event is disposed when the using block ends.
                    done.WaitOne(owner.CommandTimeout, false);
                }
            }
        }

        /// <summary>
        /// The first integer is passed as is, the second is cast straight to CurrentCallState with
        /// no range check, and the string is passed through.
        /// </summary>
        private static CurrentCall CreateCurrentCall(System.Tuple<int, int, string> data)
        {
            return new CurrentCall(data.Item1, (NORRIRA.Domain.Addition.CurrentCallState)data.Item2, data.Item3);
        }
    }
}
