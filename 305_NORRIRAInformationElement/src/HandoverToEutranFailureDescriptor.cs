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
    [Description(InformationElementIdentity.HandoverToEutranFailure)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class HandoverToEutranFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// One and only instance of the descriptor
        /// </summary>
        private static readonly HandoverToEutranFailureDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Static constructor
        /// </summary>
        static HandoverToEutranFailureDescriptor()
        {
            // Built once by the runtime before the type is first used. The readonly field cannot
            // be reassigned later, so every reader sees this one object.
            OneAndOnlyInstance = new HandoverToEutranFailureDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of the descriptor
        /// </summary>
        public static HandoverToEutranFailureDescriptor Instance
        {
            get
            {
                // Every caller receives the same descriptor instance. It is never null, since new
                // cannot return null.
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Creates information element from contract
        /// </summary>
        /// <param name="informationElementContract">Contract used for creation</param>
        /// <returns>Information element created</returns>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException for any other contract type.
            // HandoverToEutranFailure.ToContract must therefore produce a ComplexEventContract, or
            // reading back its own output fails here.
            return new HandoverToEutranFailure((ComplexEventContract)informationElementContract);
        }
    }
}
