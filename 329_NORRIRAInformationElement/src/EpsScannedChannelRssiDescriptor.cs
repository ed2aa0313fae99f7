namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Defines a concrete descriptor for <see cref="EpsScannedChannelRssi"/> information element.
    /// </summary>
    [ContractType(typeof (InformationElementContract<double?[]>))]
    [MeasurementCategory(MeasurementCategory.L3MidcallCm)]
    [Description(InformationElementIdentity.EpsScannedChannelRssi)]
    [MultiplePropertyAccessor(PropertyAccessorType.Index, InformationElementDimensionIdentity.LteEarfcn)]
    public sealed partial class EpsScannedChannelRssiDescriptor : EpsRssiDescriptorBase
    {
        /// <summary>
        /// Singleton shared by all callers; it is constructed once at type initialization.
        /// </summary>
        private static readonly EpsScannedChannelRssiDescriptor OneAndOnlyInstance =
            new EpsScannedChannelRssiDescriptor();

        /// <summary>
        /// Gets the singleton instance of the descriptor.
        /// </summary>
        public static EpsScannedChannelRssiDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Gets an information element instance from specified contract.
        /// </summary>
        /// <param name="contract">The information element contract.</param>
        /// <returns>The information element</returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // Expects the double?[] contract named in ContractType. Units and ranges come from
            // EpsRssiDescriptorBase because nothing is overridden here.
            return new EpsScannedChannelRssi((InformationElementContract<double?[]>) contract);
        }
    }
}
