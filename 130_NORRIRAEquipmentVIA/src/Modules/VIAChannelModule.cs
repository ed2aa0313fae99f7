/*
 * Provides the base lifecycle for equipment channel modules: activation, deactivation and
 * disposal, with calls moved onto a Synchronizer when one is attached. ChannelModule keeps the
 * Active flag and routes Activate and Deactivate through Invoke when the caller is on the wrong
 * thread, then calls the virtual OnActivate and OnDeactivate hooks. VIAChannelModule adds an AT
 * supervisor, log and request delegates and a port-data event. Its OnActivate refuses to start
 * until all three references are set, and its OnDispose clears them before the base clears the
 * synchronizer and monitor.
 */
using System;
using NORRIRA.Equipment.Framework;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using System.Threading;
using NORRIRA.Core.Synchronization;
using NORRIRA.Equipment.VIA.AT;

namespace NORRIRA.Equipment.VIA.Modules
{
    public class ChannelModule : IDisposable, IChannelModule
    {
        private Synchronizer synchronizer;
        private bool active;
        private IEquipmentMonitor equipmentMonitor;
        private bool disposed;

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region IChannelModule Members

        public void Activate()
        {
            // This check comes before InvokeRequired because InvokeRequired reports false without
            // a synchronizer, which would otherwise let activation run on any thread.
            if (Synchronizer == null)
                throw new MemberAccessException(VIAStrings.Get("ChannelModule.ActivateNonSynchronizenZero"));

            if (InvokeRequired)
            {
                // Re-enters Activate synchronously on the synchronizer thread and returns, so the
                // flag change and OnActivate happen only there.
                Invoke(new Action(this.Activate), new object[0]);
                return;
            }

            // Repeated calls do nothing, so OnActivate runs once per activation.
            if (Active == true)
                return;

            this.Active = true;

            OnActivate();
        }

        public void Deactivate()
        {
            // There is no synchronizer check here: with none attached, InvokeRequired is false and
            // deactivation runs on the calling thread.
            if (InvokeRequired)
            {
                Invoke(new Action(this.Deactivate), new object[0]);
                return;
            }

            if (Active == false)
                return;

            this.Active = false;

            OnDeactivate();
        }

        public bool Active
        {
            get { return active; }
            private set { active = value; }
        }

        public Synchronizer Synchronizer
        {
            get { return this.synchronizer; }
            set
            {
                this.synchronizer = value;
                // A null or no-longer-alive synchronizer is stored as null and
                // OnAttachSynchronizer is skipped; only a live one triggers the hook.
                if (synchronizer == null || !synchronizer.IsAlive)
                {
                    this.synchronizer = null;
                    return;
                }

                OnAttachSynchronizer();
            }
        }

        public IEquipmentMonitor EquipmentMonitor
        {
            get { return equipmentMonitor; }
            set { equipmentMonitor = value; }
        }

        #endregion

        protected static void RemoveTimer(SynchronizeTimer timer)
        {
            if (timer == null)
                return;
            // Stopping the timer and detaching its synchronizing object undoes what AddTimer set
            // up.
            timer.Stop();
            timer.SynchronizingObject = null;
        }

        protected ChannelModule()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            if (Disposed)
                return;

            // Disposed is set in finally, so even if OnDispose throws, a second Dispose call
            // returns at once instead of repeating the cleanup.
            try
            {
                OnDispose(disposing);
            }
            finally
            {
                Disposed = true;
            }
        }

        protected bool Disposed
        {
            get { return disposed; }
            set
            {
                disposed = value;
            }
        }

        protected virtual void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Assigning null goes through the Synchronizer setter, which stores null and skips
                // OnAttachSynchronizer.
                Synchronizer = null;
                EquipmentMonitor = null;
            }
        }

        protected virtual void OnAttachSynchronizer()
        {
        }

        protected virtual void OnActivate()
        {
        }

        protected virtual void OnDeactivate()
        {
        }

        protected void AddTimer(SynchronizeTimer timer)
        {
            // Timers can only be bound while a synchronizer is attached; a null timer is ignored
            // after this check.
            if (Synchronizer == null)
            {
                throw new MemberAccessException(VIAStrings.Get("ChannelModule.ActivateNonSynchronizenZero"));
            }
            
            if (timer != null)
            {
                timer.SynchronizingObject = Synchronizer;
            }
        }

        protected IAsyncResult BeginInvoke(Delegate method, object[] args)
        {
            if (Synchronizer != null)
            {
                return Synchronizer.BeginInvoke(method, args);
            }

            throw new MemberAccessException(VIAStrings.Get("ChannelModule.ActivateNonSynchronizenZero"));
        }

        protected void BeginDelayedInvoke(out WorkItem workItem, Delegate method, object[] args)
        {
            if (Synchronizer == null)
                throw new MemberAccessException(VIAStrings.Get("ChannelModule.ActivateNonSynchronizenZero"));

            Synchronizer.BeginDelayedInvoke(out workItem, method, args);
        }

        protected object EndInvoke(IAsyncResult result)
        {
            if (Synchronizer == null)
            {
                throw new MemberAccessException(VIAStrings.Get("ChannelModule.ActivateNonSynchronizenZero"));
            }

            return Synchronizer.EndInvoke(result);
        }

        protected object Invoke(Delegate method, object[] args)
        {
            if (Synchronizer == null)
                throw new MemberAccessException(VIAStrings.Get("ChannelModule.ActivateNonSynchronizenZero"));

            return Synchronizer.Invoke(method, args);
        }

        protected bool InvokeRequired
        {
            get
            {
                if (Synchronizer == null)
                {
                    return false;
                }

                return Synchronizer.InvokeRequired;
            }
        }
    }

    public class VIAChannelModule : ChannelModule, IVIAChannelModule
    {
        #region IVIAChannelModule Members

        private EventHandler<EventArgs> perEventHandler;
        /// <summary>
        /// PortDataReceived内部访问的事件
        /// </summary>
        protected event EventHandler<EventArgs> PortDataReceived
        {
            add
            {
                EventHandler<EventArgs> handler = perEventHandler;
                EventHandler<EventArgs> comparand;
                // Adds without a lock: it builds a combined delegate from a snapshot and publishes
                // it only if the field still holds that snapshot. If another thread changed the
                // field meanwhile, CompareExchange returns the newer value and the loop retries
                // with it.
                do
                {
                    comparand = handler;
                    EventHandler<EventArgs> newHandler = comparand;
                    newHandler += value;
                    handler = Interlocked.CompareExchange(ref perEventHandler, newHandler, comparand);
                } while (handler != comparand);
            }
            remove
            {
                EventHandler<EventArgs> handler = perEventHandler;
                EventHandler<EventArgs> comparand;
                // Uses the same compare-and-retry loop as add, removing the handler from the
                // latest snapshot.
                do
                {
                    comparand = handler;
                    EventHandler<EventArgs> newHandler = comparand;
                    newHandler -= value;
                    handler = Interlocked.CompareExchange(ref perEventHandler, newHandler, comparand);
                } while (handler != comparand);
            }
        }

        private Action<DataModel.DataFrame> sendLog;

        public Action<DataModel.DataFrame> SendLog
        {
            // Returns a do-nothing delegate when unset, so callers can invoke it without a null
            // check.
            get { return sendLog != null ? sendLog : new Action<DataModel.DataFrame>(delegate { }); }
            set { sendLog = value; }
        }

        /// <summary>
        /// 发送请求
        /// </summary>
        private Action<DataModel.DataFrame> sendRequest;

        public Action<DataModel.DataFrame> SendRequest
        {
            get { return sendRequest != null ? sendRequest : new Action<DataModel.DataFrame>(delegate { }); }
            set { sendRequest = value; }
        }

        public void PortData(object sender, EventArgs e)
        {
            // Data is dropped while the module is inactive or when nobody has subscribed.
            if (Active && null != perEventHandler)
            {
                if (InvokeRequired)
                {
                    // The call is queued asynchronously on the synchronizer thread, where this
                    // method runs again and repeats its checks before calling handlers.
                    BeginInvoke(new Action<object, System.EventArgs>(PortData), new object[] { sender, e });
                    return;
                }

                // The field is read again because handlers may have been removed between the outer
                // check and this call.
                if (null != perEventHandler)
                    perEventHandler(sender, e);
            }
        }

        private VIAAtSupervisor atSupervisor;

        /// <summary>
        /// AT监督类
        /// </summary>
        public VIAAtSupervisor AtSupervisor
        {
            get
            {
                return this.atSupervisor;
            }
            set
            {
                this.atSupervisor = value;
            }
        }
        #endregion

        protected override void OnActivate()
        {
            // Activation requires the supervisor and both delegates to be assigned beforehand. The
            // check reads the fields rather than the properties, so the do-nothing fallbacks do
            // not count as set.
            if (AtSupervisor == null || sendLog == null || sendRequest == null)
                throw new InvalidOperationException(VIAStrings.Get("VIAChannelModule.AttachEquipmentGuid"));

            base.OnActivate();
        }

        /// <summary>
        /// The dispose.
        /// </summary>
        /// <param name="disposing">
        /// The disposing.
        /// </param>
        protected override void OnDispose(bool disposing)
        {
            // The warning is logged whether disposing is true or false.
            Tracer.Write(TraceCategory.CodeLogic, TraceEventType.Warning, VIAStrings.Get("VIAChannelModule.OnDispose"), GetType());
            if (disposing)
            {
                this.AtSupervisor = null;
                this.SendLog = null;
                this.SendRequest = null;
            }
            // Base cleanup runs last, clearing the synchronizer and monitor after the VIA-specific
            // references.
            base.OnDispose(disposing);
        }
    }
}
