namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Describes a <see cref="PdpContextDeactivation">PdpContextDeactivation
    /// Event</see>.
    /// </summary>
    [Description(InformationElementIdentity.PdpContextDeactivation)]
    [ContractType(typeof(NoValueEventContract))]
    [MeasurementCategory(MeasurementCategory.Control)]
    [MiscCategory(MiscCategory.ProtocolEvent)]
    [SinglePropertyAccessor(Int32.MaxValue, "PdpContextDeactivation", PropertyAccessorType.Event)]

    public sealed partial class PdpContextDeactivationDescriptor :
        EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "PdpContextDeactivation";
        private static readonly PdpContextDeactivationDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only instance of the
        /// <see cref="PdpContextDeactivationDescriptor"/> class.
        /// </summary>
        /// <value>The one and only instance of the
        /// <see cref="PdpContextDeactivationDescriptor"/> class.</value>
        public static PdpContextDeactivationDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Converts a <see cref="InformationElementContract"/> into the
        /// described <see cref="InformationElement"/> using information in a
        /// <see cref="InformationElementContract"/>.
        /// </summary>
        /// <param name="contract">The
        /// <see cref="InformationElementContract"/>.</param>
        /// <returns>The described <see cref="InformationElement"/>.</returns>
        protected override InformationElement
            FromContract(InformationElementContract contract)
        {
            return new PdpContextDeactivation(contract.Time,
                new ProviderCompoundIdentity(
                contract.ProviderInstanceIdentity));
        }

        /// <summary>
        /// Initializes static members of the
        /// PdpContextDeactivationDescriptor class.
        /// </summary>
        static PdpContextDeactivationDescriptor()
        {
            OneAndOnlyInstance = new PdpContextDeactivationDescriptor();
        }
    }
}
