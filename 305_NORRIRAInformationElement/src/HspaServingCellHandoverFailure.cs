/*
 * Models a failed HSPA serving-cell handover as an event with no value and supplies its singleton
 * descriptor. The event writes itself out as a NoValueEventContract. The descriptor's FromContract
 * takes any InformationElementContract without casting and rebuilds the event from its Time and
 * ProviderInstanceIdentity, making this the valueless counterpart of the serving-cell handover
 * event, which carries a scrambling code.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.HspaServingCellHandoverFailure)]
    [SinglePropertyAccessor]
    [MiscCategory(MiscCategory.Handover)]
    [Group(GroupCategory.Handover)]
    [RadioTechnology(RadioTechnology.WcdmaGan)]
    // [RadioTechnology(RadioTechnology.WcdmaHsdpa)] (214 gives it the value of WcdmaGan; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    [ContractType(typeof(EventContract<NoValueEventContract>))]
    public sealed partial class HspaServingCellHandoverFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once at type initialization and handed out by Instance.
        /// </summary>
        private static readonly HspaServingCellHandoverFailureDescriptor OneAndOnlyInstance = new HspaServingCellHandoverFailureDescriptor();

        public  static HspaServingCellHandoverFailureDescriptor Instance
        {
            get { return HspaServingCellHandoverFailureDescriptor.OneAndOnlyInstance; }
        }


        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // Reads only base contract properties, so no cast is needed here, unlike in the
            // success event's descriptor.
            return new HspaServingCellHandoverFailure(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }

    public sealed partial class HspaServingCellHandoverFailure : Event<HspaServingCellHandoverFailure, NotApplicable>
    {
        public override string ToString()
        {
            // There is no payload to render.
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }
}
