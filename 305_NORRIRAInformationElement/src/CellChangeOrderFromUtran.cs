/*
 * Defines an event that carries no value, plus the descriptor that converts it to and from a
 * NoValueEventContract. ToContract wraps the event itself. The descriptor's FromContract rebuilds
 * an event from only the contract's Time and ProviderInstanceIdentity, so those two fields are all
 * that travel. The descriptor is exposed as one shared instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Handover;
    using NORRIRA.Services;

    public sealed partial class CellChangeOrderFromUtran : Event<CellChangeOrderFromUtran, NotApplicable>
    {
        public override string ToString()
        {
            // The value type is NotApplicable, so there is nothing to print and the text is always
            // empty.
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }

    [MiscCategory(MiscCategory.Mobility | MiscCategory.Handover)]
    [Group(GroupCategory.None)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [Description(InformationElementIdentity.CellChangeOrderFromUtranId)]
    [SinglePropertyAccessor(PropertyAccessorType.NonUniqueValue)]
    [ContractType(typeof(NoValueEventContract))]
    public sealed partial class CellChangeOrderFromUtranDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once during type initialization; Instance returns this same object on every call.
        /// </summary>
        private static readonly CellChangeOrderFromUtranDescriptor OneAndOnlyInstance =
            new CellChangeOrderFromUtranDescriptor();

        public static CellChangeOrderFromUtranDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The raw ProviderInstanceIdentity from the contract is wrapped in a new
            // ProviderCompoundIdentity before the event is built.
            return new CellChangeOrderFromUtran(
                contract.Time,
                new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }
}
