// Written: the WCDMA RRC state element (InformationElementIdentity.RrcState), its descriptor and its composer base, which
// stood nowhere; 311 RefinementShared's RrcStateComposer derives from the composer and about 50 of its files read the
// element. Made as EpsRrcState.cs is, over 080's RrcStateValue; the descriptor's attributes follow EpsRrcState's with
// WCDMA as the technology (guesses).

namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement.Contract;

    public sealed class RrcState : InformationElement<RrcState, RrcStateValue>
    {
        public RrcState(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(RrcStateValue), RrcStateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public RrcState(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, RrcStateValue value)
            : base(value, RrcStateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal RrcState(InformationElementContract<short> contract)
            : base(contract.InContext ? (RrcStateValue)contract.Value : default(RrcStateValue), RrcStateDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }

        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            return IsValid(key, unit) ? Value.StringValue() : string.Empty;
        }

        public override int? ToInt32(int key, NORRIRA.DataModel.Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }
            return (int)Value;
        }

        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new InformationElementContract<short>(this, () => (short)Value);
        }
    }

    [Description(InformationElementIdentity.RrcState), ContractType(typeof(InformationElementContract<short>)), ContainedEnumeration(typeof(RrcStateValue)), MiscCategory(MiscCategory.UeState), RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Wcdma), SinglePropertyAccessor(PropertyAccessorType.ReadWrite)]
    public sealed class RrcStateDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly RrcStateDescriptor OneAndOnlyInstance = new RrcStateDescriptor();

        private RrcStateDescriptor()
        {
            Initialize();
        }

        public static RrcStateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            return new RrcState((InformationElementContract<short>)informationElementContract);
        }
    }

    [ComposesInformationElement(InformationElementIdentity.RrcState)]
    public abstract class RrcStateComposer : Composer
    {
        protected RrcState LatestRrcState { get; private set; }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestRrcState != null && LatestRrcState.InContext)
            {
                LatestRrcState = new RrcState(utcTime, ProviderInstanceIdentity);
                Send(LatestRrcState);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, RrcStateValue value)
        {
            // Created and sent if no state exists or the state has changed, otherwise dropped.
            if (LatestRrcState == null || !LatestRrcState.InContext || LatestRrcState.Value.CompareTo(value) != 0)
            {
                LatestRrcState = new RrcState(utcTime, ProviderInstanceIdentity, value);
                Send(LatestRrcState);
            }
        }
    }
}
