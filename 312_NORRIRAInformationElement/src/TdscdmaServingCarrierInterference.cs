// Written: the element, descriptor and composer base of TdscdmaServingCarrierInterference, which 311's and 134's
// composers derive from and which stood nowhere. Its composers hand it no value, only the time of each Datang serving carrier
// report (Create(utcTime)), so it is made as the value-less indication ScanIndication (329): in context from a report until
// the equipment disconnects. Guess: that it carries no value, its attributes (from the TdscdmaServing* siblings) and its
// identity number (214, new).

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed class TdscdmaServingCarrierInterference : NORRIRA.Refinement.InformationElement.InformationElement<TdscdmaServingCarrierInterference, NotApplicable>
    {
        public TdscdmaServingCarrierInterference(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool inContext)
            : base(default(NotApplicable), TdscdmaServingCarrierInterferenceDescriptor.Instance, utcTime, providerInstanceIdentity, inContext)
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

    [Description(InformationElementIdentity.TdscdmaServingCarrierInterference)]
    [Group(GroupCategory.RadioMeasurementLayer1WcdmaFdd)]
    [MiscCategory(MiscCategory.TechnologySpecific)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [ContractType(typeof(NoValueEventContract))]
    [SinglePropertyAccessor(PropertyAccessorType.Load)]
    public sealed class TdscdmaServingCarrierInterferenceDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly TdscdmaServingCarrierInterferenceDescriptor OneAndOnlyInstance = new TdscdmaServingCarrierInterferenceDescriptor();

        private TdscdmaServingCarrierInterferenceDescriptor()
        {
            Initialize();
        }

        public static TdscdmaServingCarrierInterferenceDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new TdscdmaServingCarrierInterference(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.TdscdmaServingCarrierInterference)]
    public abstract class TdscdmaServingCarrierInterferenceComposer : Composer
    {
        protected TdscdmaServingCarrierInterference LatestTdscdmaServingCarrierInterference { get; private set; }

        protected void Create(UtcTime utcTime)
        {
            LatestTdscdmaServingCarrierInterference = new TdscdmaServingCarrierInterference(utcTime, ProviderInstanceIdentity, true);
            Send(LatestTdscdmaServingCarrierInterference);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (IsNotNullAndInContext(LatestTdscdmaServingCarrierInterference))
            {
                LatestTdscdmaServingCarrierInterference = new TdscdmaServingCarrierInterference(utcTime, ProviderInstanceIdentity, false);
                Send(LatestTdscdmaServingCarrierInterference);
            }
        }
    }
}
