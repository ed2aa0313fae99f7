// Written: the element and descriptor of TdscdmaActiveSet, which the Qualcomm refinement's (352) TD-SCDMA physical
// channel composers name in their dependencies (typeof(TdscdmaActiveSet), InformationElementIdentity.TdscdmaActiveSet) and
// which stood nowhere; no composer of the tree makes it. Made as the value-less TdscdmaServingCarrierInterference.
// Guess: that it carries no value and its attributes.

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed class TdscdmaActiveSet : NORRIRA.Refinement.InformationElement.InformationElement<TdscdmaActiveSet, NotApplicable>
    {
        public TdscdmaActiveSet(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool inContext)
            : base(default(NotApplicable), TdscdmaActiveSetDescriptor.Instance, utcTime, providerInstanceIdentity, inContext)
        {
        }

        public override string ToString(int key, Unit unit)
        {
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }

    [Description(InformationElementIdentity.TdscdmaActiveSet)]
    [Group(GroupCategory.RadioMeasurementLayer1WcdmaFdd)]
    [MiscCategory(MiscCategory.TechnologySpecific)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [ContractType(typeof(NoValueEventContract))]
    [SinglePropertyAccessor(PropertyAccessorType.Load)]
    public sealed class TdscdmaActiveSetDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly TdscdmaActiveSetDescriptor OneAndOnlyInstance = new TdscdmaActiveSetDescriptor();

        private TdscdmaActiveSetDescriptor()
        {
            Initialize();
        }

        public static TdscdmaActiveSetDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new TdscdmaActiveSet(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext);
        }
    }
}
