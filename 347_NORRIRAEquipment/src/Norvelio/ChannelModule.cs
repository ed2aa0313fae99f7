using System;

using NORRIRA.Core.Synchronization;
using Framework = NORRIRA.Equipment.Framework;

namespace NORRIRA.Equipment.Norvelio
{
    /// <summary>
    /// Represents a class that implements basic infrastructure of the
    /// DT218L1B hardware module.
    /// </summary>
    /// <remarks>
    /// The DT218L1B hardware module can be disassembled into several
    /// different functional parts. For example, 1x RTT module, EvDO
    /// module, etc. The DT218L1B channel module defines the basic
    /// functional elements that any other channel module must have.       
    /// </remarks>
    public abstract class ChannelModule : IDisposable, IChannelModule
    {
        private NORRIRA.Core.Synchronization.Synchronizer        synchronizer;
        private bool                                        active;
        private Framework.IEquipmentMonitor                    equipmentMonitor;
        private Func<Type, IChannelModule>                    findModule;
        private bool                                        disposed;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Event handler delegate for the Activate() method.
        /// </summary>
        private delegate void ActivateHandler();

        /// <summary>
        /// Activates the current equipment module.
        /// </summary>
        public void Activate()
        {
            if (Synchronizer == null)
            {
                throw new ArgumentNullException(
                    Properties.Resources.ExceptionChannelModuleSynchronizer
                );
            }

            // Make sure we are executing in a synchronized context.
            if (this.InvokeRequired)
            {
                this.Invoke(new ActivateHandler(Activate), new object[0]);
                return;
            }

            // Do not duplicate starts
            if (Active) return;

            Active = true;
            OnActivate();
        }

        /// <summary>
        /// Event handler delegate for the Deactivate() method.
        /// </summary>
        private delegate void DeactivateHandler();

        /// <summary>
        /// Deactivates the current equipment module.
        /// </summary>
        public void Deactivate()
        {
            // Make sure we are executing in a synchronized context.
            if (this.InvokeRequired)
            {
                this.Invoke(new DeactivateHandler(Deactivate), new object[0]);
                return;
            }

            // Do not duplicate stop
            if (!Active) return;

            Active = false;
            OnDeactivate();              
        }


        public bool Active
        {
            get { return this.active;  }
            private set { this.active = value; }
        }

        public Core.Synchronization.Synchronizer Synchronizer
        {
            get { return this.synchronizer;  }
            set 
            {
                this.synchronizer = value;
                if (this.synchronizer != null && this.synchronizer.IsAlive)
                    this.OnAttachSynchronizer();
                else
                    this.synchronizer = null;
            }
        }

        public Framework.IEquipmentMonitor EquipmentMonitor
        {
            get { return this.equipmentMonitor; }
            set { this.equipmentMonitor = value; }
        }

        public Func<Type, IChannelModule> FindModule
        {
            get { return this.findModule; }
            set { this.findModule = value; }
        }

        protected static void RemoveTimer(SynchronizeTimer timer)
        {
            if (timer != null)
            {
                timer.Stop();
                timer.SynchronizingObject = null;
            }
        }

        /// <summary>
        /// Initializes a new instance of the ChannelModule class.
        /// </summary>
        protected ChannelModule()
        {
        }

        protected virtual void Dispose(bool disposing)
        {
            // Cleanup resources only once
            if (Disposed) return;

            try
            {
                OnDispose(disposing);
            }
            finally
            {
                Disposed = true;
            }
        }

        /// <summary>
        /// Calls any methods, if any, when Dispose() is called.
        /// </summary>
        /// <remarks>
        /// This method gives the subclass the opportunity to handle
        /// the disposing action. The subclass must always call into
        /// the base class's OnDispose() method.
        /// </remarks>
        protected virtual void OnDispose(bool disposing)
        {
            if (disposing)
            {
                Synchronizer     = null;
                EquipmentMonitor = null;
                FindModule       = null;
            }
        }

        protected virtual void OnAttachSynchronizer()
        {
        }

        /// <summary>
        /// Calls any methods when the Activate() method is called.
        /// </summary>
        protected virtual void OnActivate()
        {
        }

        /// <summary>
        /// Calls any methods when the Deactivate() method is called.
        /// </summary>
        protected virtual void OnDeactivate()
        {
        }

        protected void AddTimer(SynchronizeTimer timer)
        {
            if (Synchronizer == null)
            {
                throw new ArgumentNullException(
                    Properties.Resources.ExceptionChannelModuleSynchronizer
                );
            }
            if (timer != null)
            {
                timer.SynchronizingObject = Synchronizer;
            }
        }

        protected IAsyncResult BeginInvoke(Delegate method, Object[] args)
        {
            if (Synchronizer == null)
            {
                throw new ArgumentNullException(
                    Properties.Resources.ExceptionChannelModuleSynchronizer
                );
            }
            return Synchronizer.BeginInvoke(method, args);
        }

        protected void BeginDelayedInvoke(out WorkItem workItem, Delegate method, Object[] args)
        {
            if (Synchronizer == null)
            {
                throw new ArgumentNullException(
                    Properties.Resources.ExceptionChannelModuleSynchronizer
                );
            }
            Synchronizer.BeginDelayedInvoke(out workItem, method, args);
        }

        protected Object EndInvoke(IAsyncResult result)
        {
            if (Synchronizer == null)
            {
                throw new ArgumentNullException(
                    Properties.Resources.ExceptionChannelModuleSynchronizer
                );
            }
            return Synchronizer.EndInvoke(result);
        }

        protected Object Invoke(Delegate method, Object[] args)
        {
            if (Synchronizer == null)
            {
                throw new ArgumentNullException(
                    Properties.Resources.ExceptionChannelModuleSynchronizer
                );
            }
            return Synchronizer.Invoke(method, args);
        }

        protected bool InvokeRequired
        {
            get
            {
                if (Synchronizer != null)
                {
                    return Synchronizer.InvokeRequired;
                }
                return false;
            }
        }

        protected bool Disposed
        {
            get { return this.disposed; }
            set { this.disposed = value; }
        }
    }
}
