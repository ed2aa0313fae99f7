namespace NORRIRA.Domain.Addition
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.ServiceModel;

    /// <summary>
    /// The base of an equipment's additions (band lock, RAT lock, DTMF ...), written from the additions that derive
    /// from it: an addition is named by its type and runs its calls on the synchronizer of the channel it was made for.
    /// </summary>
    [Serializable]
    public abstract class AdditionBase : IDisposableImpl, IAddition
    {
        protected AdditionBase(Synchronizer synchronizer)
        {
            Synchronizer = synchronizer;
        }

        private Name name;

        /// <summary>
        /// Gets the name of the addition: its type's full name.
        /// </summary>
        public virtual Name Name
        {
            get { return name ?? new Name(GetType().FullName); }
            // Written: the EMP/MIVOTO health addition (048) names itself.
            protected set { name = value; }
        }

        /// <summary>
        /// Gets the synchronizer of the channel that the addition works on.
        /// </summary>
        protected Synchronizer Synchronizer { get; private set; }

        /// <summary>
        /// Gets whether a call has to go to the synchronizer's thread.
        /// </summary>
        protected bool InvokeRequired
        {
            get { return Synchronizer != null && Synchronizer.InvokeRequired; }
        }

        protected IAsyncResult BeginInvoke(Delegate method, params object[] arguments)
        {
            return Synchronizer.BeginInvoke(method, arguments);
        }

        protected void BeginDelayedInvoke(ref WorkItem workItem, Delegate method, params object[] arguments)
        {
            Synchronizer.BeginDelayedInvoke(out workItem, method, arguments);
        }

        protected object EndInvoke(IAsyncResult result)
        {
            return Synchronizer.EndInvoke(result);
        }

        protected override void OnDispose(bool disposing)
        {
        }
    }
}
