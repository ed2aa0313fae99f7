/*
 * Subscribes handlers to events carried in the information-element stream rather than the broker.
 * It accepts only ids that are events but not user-defined events and returns null for all others.
 * Each subscription filters the observable by event identity and by the provider instance resolved
 * from the label when Subscribe is called. Disposing the returned Rx subscription stops delivery.
 */
namespace NORRIRA.ServiceControl.Runtime
{
    using System;
    using System.Linq;
    using System.Reactive.Linq;

    using Domain.Components;
    using Domain.Refinement;

    using IdentityRepository;

    internal class InformationElementEventAggregator
    {
        private readonly ILiveLabelManager labelManager;
        private readonly IObservable<InformationElement> informationElementObservable;

        public InformationElementEventAggregator(ILiveLabelManager labelManager, IObservable<InformationElement> informationElementObservable)
        {
            this.labelManager = labelManager;
            this.informationElementObservable = informationElementObservable;
        }

        public IDisposable Subscribe(InformationElementIdentity id, DataModel.Label label, Action<InformationElementIdentity, DataModel.UtcTime> handler)
        {
            if (InformationElementIdentityInterval.IsEvent(id))
            {
                if (!InformationElementIdentityInterval.IsUserDefinedEvent(id))
                {
                    var providerIdentity = this.labelManager.GetProviderIdentity(label).ProviderInstanceIdentity;
                    // Each call makes its own filtered subscription to the source, so n
                    // subscriptions run n filters on every element.
                    return this.informationElementObservable.Where(ie => ie.Identity == id && ie.ProviderInstanceIdentity.ProviderInstanceIdentity == providerIdentity).Subscribe(ie => handler(ie.Identity, ie.UtcTime));
                }
            }

            return null;
        }
    }
}
