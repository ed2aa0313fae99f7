using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Activate binds the composer to one provider instance. Results go to responseHandler as
    /// InformationElements, not as return values.
    /// </summary>
    public interface IComposer
    {
        void Activate(ProviderCompoundIdentity providerInstanceIdentity);

        void Deactivate();

        void Compose<T>(T item, System.Action<InformationElement> responseHandler)
            where T : IIdentifiable;

        /// <summary>
        /// Last compose call for a producer input; it reports through the same kind of handler.
        /// </summary>
        void FinalCompose(IIdentifiable producerInput,
            System.Action<InformationElement> responseHandler);

        /// <summary>
        /// The composer generation, used for 'Epoch Boundary', i.e. composer is reactivated when
        /// an event of the same generation is encountered. Allows for grouped events to be handled
        /// as a group.
        /// </summary>
        int Generation { get; }

        /// <summary>
        /// Identities of the information elements this composer produces.
        /// </summary>
        IEnumerable<InformationElementIdentity> ComposesInformationElements { get; }

        IEnumerable<ProducerIdentity> ProducerIdentities { get; }

        IEnumerable<Identity> ModelIdentities { get; }

        IEnumerable<MessageIdentity> DependentMessageIdentities { get; }

        IEnumerable<InformationElementIdentity> DependentInformationElementIdentities { get; }

        IEnumerable<ServiceIdentity> DependentServiceIdentities { get; }

        /// <summary>
        /// Indicates that this composer is dependent on a time period defined by
        /// the ComposerGroup to accumulate data for its dependent identities
        /// </summary>
        bool DependentTimeout { get; }

        IComposer CreateDefault();
    }
}
