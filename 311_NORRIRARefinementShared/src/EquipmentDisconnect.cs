// Written: the equipment connect/disconnect event of the "General" information element assembly, which stands nowhere in
// the tree (311's files named it by an extern alias that they never used). From its callers: 311's
// EquipmentDisconnectComposer calls Create(utcTime, true) on a disconnect and Create(utcTime, false) on a connect, and
// about 900 composers receive the element under InformationElementIdentity.EquipmentDisconnect to put their own elements
// out of context. Written in the lowest part whose files use it, in the namespace they name; the descriptor's group and
// radio technology follow 305's Activate/Deactivate events (guesses).

namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using DomainContract = Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using RefinementContract = Refinement.Contract;

    /// <summary>
    /// The equipment connect or disconnect event: its value is true for a disconnect and false for a connect.
    /// </summary>
    public sealed class EquipmentDisconnect : Event<EquipmentDisconnect, bool>
    {
        public EquipmentDisconnect(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, bool value)
            : base(value, EquipmentDisconnectDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EquipmentDisconnect(RefinementContract.EventContract<bool> contract)
            : base(contract.Value, EquipmentDisconnectDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }

        public override string ToString()
        {
            return string.Empty;
        }

        protected override DomainContract.InformationElementContract ToContract()
        {
            return new RefinementContract.EventContract<bool>(this, () => base.Value);
        }
    }

    [RadioTechnology(IdentityRepository.RadioTechnology.SetupDependent)]
    [Description(InformationElementIdentity.EquipmentDisconnect)]
    [SinglePropertyAccessor(int.MaxValue, "EquipmentDisconnect", PropertyAccessorType.ReadOnly)]
    [RefinementContract.ContractType(typeof(RefinementContract.EventContract<bool>))]
    [Group(GroupCategory.General)]
    public sealed class EquipmentDisconnectDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly EquipmentDisconnectDescriptor OneAndOnlyInstance = new EquipmentDisconnectDescriptor();

        private EquipmentDisconnectDescriptor()
        {
            Initialize();
        }

        public static EquipmentDisconnectDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(DomainContract.InformationElementContract informationElementContract)
        {
            return new EquipmentDisconnect((RefinementContract.EventContract<bool>)informationElementContract);
        }
    }

    /// <summary>
    /// The base of the composers that make the connect/disconnect event: every connect and disconnect is sent.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EquipmentDisconnectComposer : Composer
    {
        protected void Create(UtcTime utcTime, bool disconnect)
        {
            Send(new EquipmentDisconnect(utcTime, ProviderInstanceIdentity, disconnect));
        }
    }
}
