/*
 * Records a transition between two SystemState values, fixed at construction and read-only
 * afterwards, and publishes itself to a notification broker under its own sealed type.
 */
using System;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.Notification;

namespace NORRIRA.Notification.Components
{
    public sealed class SystemStateChangeNotification : Domain.Notification.Notification
    {
        private SystemState currentState;
        private SystemState previousState;

        /// <summary>
        /// Arguments come new state first, then old; swapping them at a call site still compiles
        /// but reverses the reported transition.
        /// </summary>
        public SystemStateChangeNotification(SystemState currentState, SystemState previousState)
            : base()
        {
            this.CurrentState = currentState;
            this.PreviousState = previousState;
        }

        public SystemState CurrentState 
        {
            get { return this.currentState; }
            private set { this.currentState = value; }
        }

        public SystemState PreviousState
        {
            get { return this.previousState; }
            private set { this.previousState = value; }
        }
        
        public override void PublishTo(INotificationBroker notificationBroker)
        {
            // A null broker throws ArgumentNullException here instead of a NullReferenceException
            // inside the call.
            if (notificationBroker == null)
            {
                throw new ArgumentNullException("notificationBroker");
            }

            notificationBroker.Publish<SystemStateChangeNotification>(this);
        }
    }
}
