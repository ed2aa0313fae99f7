namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Handover;

    /// <summary>
    /// Description using contract
    /// </summary>
    [RadioTechnology(RadioTechnology.Undefined)]
    [MiscCategory(MiscCategory.Undefined)]
    [Group(GroupCategory.Undefined)]
    [ContractType(typeof(ComplexEventContract))]
    [Description(InformationElementIdentity.HandoverToEutran)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class HandoverToEutranDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// One and only instance of the descriptor
        /// </summary>
        private static readonly HandoverToEutranDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Static constructor
        /// </summary>
        static HandoverToEutranDescriptor()
        {
            // The runtime runs a static constructor exactly once, before the first access to the
            // type. The instance therefore exists before any thread can read Instance, and is
            // never rebuilt.
            OneAndOnlyInstance = new HandoverToEutranDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of the descriptor
        /// </summary>
        public static HandoverToEutranDescriptor Instance
        {
            get
            {
                // Always hands back the same object created above. It is never null, because the
                // readonly field is assigned only in the static constructor.
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Creates information element from contract
        /// </summary>
        /// <param name="contract">Contract used for creation</param>
        /// <returns>Information element created</returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException if the contract is not a ComplexEventContract.
            // That type matches the ContractType attribute on this class.
            return new HandoverToEutran((ComplexEventContract)contract);
        }
    }
}
