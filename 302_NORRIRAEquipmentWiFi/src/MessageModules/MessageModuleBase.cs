/*
 * Shared activation logic for WiFi message modules: Activate and Deactivate call
 * OnActivationStateChanged only when the state actually differs, and its return value decides
 * whether IsActivated flips.
 */
using System;

using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.WiFi.MessageModules
{
    internal abstract class MessageModuleBase : IDisposableImpl, IMessageModule
    {
        private Action<DataFrame> sendFrame;
        private bool activated;

        /// <summary>
        /// Sink for outgoing frames; subclasses invoke it directly, some during activation, so it
        /// must be assigned before Activate.
        /// </summary>
        public Action<DataFrame> SendFrame
        {
            get { return sendFrame; }
            set { sendFrame = value; }
        }

        public bool Activate()
        {
            bool changes = false;

            if (!IsActivated)
            {
                changes = OnActivationStateChanged(true);
                IsActivated = changes;
            }
            return changes;
        }

        public bool Deactivate()
        {
            bool changes = false;
            if (IsActivated)
            {
                changes = OnActivationStateChanged(false);
                // A false return from the subclass leaves the module marked active.
                IsActivated = !changes;
            }

            return changes;
        }

        protected bool IsActivated
        {
            get { return activated; }
            private set { activated = value; }
        }

        protected abstract bool OnActivationStateChanged(bool active);

        /// <summary>
        /// Nothing to release at this level; subclasses override and call this.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {
        }
    }
}
