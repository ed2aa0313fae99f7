/*
 * Disposable handle that runs the stored unsubscribe action when it is disposed explicitly.
 */
using System;

using NORRIRA.Core;

namespace NORRIRA.DataModel
{
    public class SubscriptionToken : IDisposableImpl
    {
        private readonly Action unsubscribeAction;

        public SubscriptionToken(Action unsubscribeAction)
        {
            this.unsubscribeAction = unsubscribeAction;
        }

        protected override void OnDispose(bool disposing)
        {
            if (!disposing)
            {
                return;
            }
            // Runs only on the disposing path, so finalization never calls the action.
            unsubscribeAction();
        }
    }
}
