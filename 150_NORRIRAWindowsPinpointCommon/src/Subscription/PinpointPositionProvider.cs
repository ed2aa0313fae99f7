/*
 * Subscribes through the broker to Pinpoint information elements and turns each one that is in
 * context into a timestamped pixel position for the base class, marking the provider active. The
 * subscription is made in the constructor and released in OnDispose. OnReset only clears the
 * active flag and keeps the subscription, so the next in-context pinpoint sets the flag again.
 * Exceptions raised while handling a pinpoint are traced and do not reach the broker.
 */
namespace NORRIRA.Windows.Pinpoint.Common.Subscription
{
    using System;

    using NORRIRA.Core.Trace;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    internal sealed class PinpointPositionProvider : PinpointPositionProviderBase
    {
        private SubscriptionToken pinpointSubscriptionToken;

        private bool active = false;

        public PinpointPositionProvider(ISubscriptionBroker broker)
        {
            if (broker == null)
            {
                throw new System.ArgumentNullException("broker");
            }

            this.pinpointSubscriptionToken = broker.Subscribe<NORRIRA.InformationElement.Pinpoint>(new NORRIRA.Refinement.Subscription.InformationElementView<NORRIRA.InformationElement.Pinpoint>(this.OnPinpoint));

            this.active = false;
        }


        protected override void OnDispose(bool disposing)
        {
            if (this.pinpointSubscriptionToken != null)
            {
                this.pinpointSubscriptionToken.Unsubscribe();
                // Nulling the token makes a second OnDispose skip Unsubscribe.
                this.pinpointSubscriptionToken = null;
            }

            this.active = false;
        }

        protected override bool OnGetActiveState()
        {
            return this.active;
        }

        protected override bool OnReset()
        {
            this.active = false;
            return true;
        }

        private void OnPinpoint(NORRIRA.InformationElement.Pinpoint pinpoint)
        {
            try
            {
                // Pinpoints that are not in context are dropped: no position is added and the
                // active flag is left as it was.
                if (pinpoint.InContext)
                {
                    AddPosition(
                        new TimestampedPixelPosition(
                            pinpoint.UtcTime,
                            pinpoint.Value.PixelPosition));
                    // The flag is set only after AddPosition returns, so if adding throws, the
                    // provider stays in its previous state and no update is raised.
                    this.active = true;
                    RaisePositionsUpdated();
                }
            }
            catch (Exception err)
            {
                Tracer.Write(TraceCategory.Pinpoint, TraceEventType.Error, "Exception in OnPinpoint : {0}", err);
            }
        }
    }
}
