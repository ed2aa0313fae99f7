/*
 * Singleton descriptor for the position-invalid event. It is tagged with the GPS event category
 * and group. From any contract it rebuilds a PositionInvalid using only the contract's Time and
 * ProviderInstanceIdentity, since the event has no value.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain;
using NORRIRA.Refinement.InformationElement;
using IEIdentities = NORRIRA.IdentityRepository.InformationElementIdentity;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    [Description(IEIdentities.PositionInvalid)]
    [ContractType(typeof(NoValueEventContract))]
    [MiscCategory(MiscCategory.EventGPS)]
    [Group(GroupCategory.GPS)]
    [SinglePropertyAccessor(PropertyAccessorType.Event)]
    [MeasurementCategory(MeasurementCategory.Network)]
    public sealed partial class PositionInvalidDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly PositionInvalidDescriptor MInstance;

        public static PositionInvalidDescriptor Instance
        {
            get { return MInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The provider identity from the contract is wrapped in a new ProviderCompoundIdentity
            // to build the event.
            return new PositionInvalid(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }

        static PositionInvalidDescriptor()
        {
            // The static constructor creates the instance returned by Instance.
            MInstance = new PositionInvalidDescriptor();
        }
    }
}
