/*
 * Base for modules whose work runs on a Synchronizer thread. Activate, the timer helpers and the
 * invoke helpers need a live synchronizer, and without one they throw MemberAccessException.
 * Activate and Deactivate move themselves onto the synchronizer thread and then flip Active, so
 * the OnActivate and OnDeactivate hooks run once per change of state on that thread. Dispose calls
 * OnDispose only once, and by default that detaches the synchronizer.
 */
namespace NORRIRA.Equipment.LG.Modules
{
    using System;
    using Core.Synchronization;
    using Resources;

    public class ChannelModule : IDisposable, IChannelModule
    {
        /// <summary>
        /// Null whenever no live synchronizer is attached; the setter never keeps one whose IsAlive
        /// is false.
        /// </summary>
        private Synchronizer m_synchronizer;
        private bool m_active;
        private bool m_disposed;

        #region IDisposable members

        public void Dispose()
        {
            Dispose( true );
            GC.SuppressFinalize( this );
        }

        #endregion

        #region IChannelModule members

        public void Activate()
        {
            // Only Activate demands a synchronizer; Deactivate has no such check.
            if ( null == Synchronizer )
            {
                throw new MemberAccessException( Strings.ServiceProviderNotInvoked );
            }

            // make sure Activate is executed in the synchronizer thread
            if ( InvokeRequired )
            {
                // Re-enters Activate on the synchronizer thread through a blocking Invoke; there
                // InvokeRequired is false, so the else branch runs.
                Invoke( new Action( Activate ), new object[0] );
            }
            else
            {
                // The Active guard turns repeated calls into no-ops, so OnActivate runs once per
                // inactive-to-active change.
                if ( !Active )
                {
                    Active = true;
                    OnActivate();
                }
            }
        }

        public void Deactivate()
        {
            // With no synchronizer attached InvokeRequired is false, and deactivation runs on the
            // calling thread.
            if ( InvokeRequired )
            {
                Invoke( new Action( Deactivate ), new object[0] );
            }
            else
            {
                if ( Active )
                {
                    Active = false;
                    OnDeactivate();
                }
            }
        }

        public Synchronizer Synchronizer
        {
            get { return m_synchronizer; }
            set
            {
                m_synchronizer = value;
                // OnAttachSynchronizer fires on every assignment of a live synchronizer, even the
                // same one again; assigning null or a dead synchronizer leaves the field null and
                // skips the hook.
                if ( m_synchronizer != null && m_synchronizer.IsAlive )
                {
                    OnAttachSynchronizer();
                }
                else
                {
                    m_synchronizer = null;
                }
            }
        }

        public bool Active
        {
            get { return m_active; }
            private set { m_active = value; }
        }

        #endregion

        protected ChannelModule()
        {}

        protected virtual void Dispose( bool disposing )
        {
            // Disposed is set in the finally block, so even if OnDispose throws, later Dispose
            // calls do nothing.
            if ( !Disposed )
            {
                try
                {
                    OnDispose( disposing );
                }
                finally
                {
                    Disposed = true;
                }
            }
        }

        protected bool Disposed
        {
            get { return m_disposed; }
            set { m_disposed = value; }
        }

        protected virtual void OnDispose( bool disposing )
        {
            if ( disposing )
            {
                // Clearing through the property leaves the field null, after which InvokeRequired
                // is false and the invoke helpers throw.
                Synchronizer = null;
            }
        }

        protected virtual void OnAttachSynchronizer()
        {}

        protected virtual void OnActivate()
        {}

        protected virtual void OnDeactivate()
        {}

        /// <summary>
        /// the timer is attached to the module synchronizer
        /// </summary>
        protected void AddTimer( SynchronizeTimer timer )
        {
            // A synchronizer is required even when the timer passed in is null.
            if ( null == Synchronizer )
            {
                throw new MemberAccessException( Strings.ServiceProviderNotInvoked );
            }

            if ( null != timer )
            {
                timer.SynchronizingObject = Synchronizer;
            }
        }

        protected static void RemoveTimer( SynchronizeTimer timer )
        {
            // Null is ignored; no synchronizer is needed, which is why this helper can be static.
            if ( null != timer )
            {
                timer.Stop();
                timer.SynchronizingObject = null;
            }
        }

        protected IAsyncResult BeginInvoke( Delegate method, object[] args )
        {
            if ( null == Synchronizer )
            {
                throw new MemberAccessException( Strings.ServiceProviderNotInvoked );
            }

            // Like the other invoke helpers, this throws when no synchronizer is attached rather
            // than running the delegate on the caller's thread.
            return Synchronizer.BeginInvoke( method, args );
        }

        protected void BeginDelayedInvoke( out WorkItem workItem, Delegate method, object[] args )
        {
            if ( null == Synchronizer )
            {
                throw new MemberAccessException( Strings.ServiceProviderNotInvoked );
            }

            Synchronizer.BeginDelayedInvoke( out workItem, method, args );
        }

        protected object EndInvoke( IAsyncResult result )
        {
            if ( null == Synchronizer )
            {
                throw new MemberAccessException( Strings.ServiceProviderNotInvoked );
            }

            return Synchronizer.EndInvoke( result );
        }

        protected object Invoke( Delegate method, object[] args )
        {
            if ( null == Synchronizer )
            {
                throw new MemberAccessException( Strings.ServiceProviderNotInvoked );
            }
            return Synchronizer.Invoke( method, args );
        }

        protected bool InvokeRequired
        {
            // False when no synchronizer is attached, so callers that test this run their work
            // directly on the current thread.
            get { return ( null != Synchronizer ) && Synchronizer.InvokeRequired; }
        }
    }
}
