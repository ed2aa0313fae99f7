namespace NORRIRA.Core.Synchronization
{
    using System;
    using System.Threading;

    public partial class WorkItem
    {
        /// <summary>
        /// Initializes a new work item that invokes <paramref name="method"/> with <paramref name="arguments"/>.
        /// </summary>
        /// <param name="delayedInvoke">Whether the item is completed by a later call to <see cref="Done"/> rather than by its invocation.</param>
        /// <param name="asyncState">The caller's state.</param>
        /// <param name="method">The method to invoke.</param>
        /// <param name="arguments">The method's arguments.</param>
        public WorkItem(bool delayedInvoke, object asyncState, Delegate method, object[] arguments)
            : base(asyncState, new ManualResetEvent(false), false, false)
        {
            this.delayedInvoke = delayedInvoke;
            this.method = method;
            this.arguments = arguments;
        }
    }
}
