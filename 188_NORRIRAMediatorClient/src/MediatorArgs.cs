/*
 * Bundles a callback and an optional notification broker for the mediator client. Instances come
 * only from the internal Create factory, which substitutes MediatorCallback.Create() when no
 * callback is passed.
 */
using System;
using NORRIRA.Domain.License;
using NORRIRA.Domain.Notification;

namespace NORRIRA.Mediator.Client
{
    public class MediatorArgs
    {
        internal static MediatorArgs Create(MediatorCallback mediatorCallback = null, INotificationBroker notificationBroker = null)
        {
            return new MediatorArgs(mediatorCallback ?? MediatorCallback.Create(), notificationBroker);
        }

        private MediatorArgs(MediatorCallback mediatorCallback, INotificationBroker notificationBroker = null)
        {
            // Create always passes a callback here, replacing a null argument with the default
            // one.
            if(mediatorCallback == null) throw new ArgumentNullException("mediatorCallback");
            this.Callback = mediatorCallback;
            // A null broker is stored as is, so readers of Broker must handle null.
            this.Broker = notificationBroker;
        }
     
        /// <summary>
        /// The setters are private, so both values stay fixed after construction.
        /// </summary>
        internal MediatorCallback Callback
        {
            get
            {
                return this._mediatorCallback;
            }
            private set
            {
                this._mediatorCallback = value;
            }
        }
        private MediatorCallback _mediatorCallback;

        internal INotificationBroker Broker
        {
            get
            {
                return this._notificationBroker;
            }
            private set
            {
                this._notificationBroker = value;
            }
        }
        private INotificationBroker _notificationBroker;
    }
}
