namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using System.Collections.Generic;

    /// <summary>
    /// Defines a concrete descriptor for <see cref="EpsScannedPschRp"/> information element.
    /// </summary>
    [ContractType(typeof (InformationElementContract<IDictionary<int, double?>>))]
    [Description(InformationElementIdentity.EpsScannedPschRp)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Index, 0, InformationElementDimensionIdentity.LteEarfcn)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Index, 1, InformationElementDimensionIdentity.LtePci)]
    [MeasurementCategory(MeasurementCategory.L3MidcallCm)]
    public sealed partial class EpsScannedPschRpDescriptor :
        EpsRssiDescriptorBase
    {
        /// <summary>
        /// One instance for all callers, created at type initialization.
        /// </summary>
        private static readonly EpsScannedPschRpDescriptor OneAndOnlyInstance =
            new EpsScannedPschRpDescriptor();

        /// <summary>
        /// Gets the singleton instance of the descriptor.
        /// </summary>
        public static EpsScannedPschRpDescriptor Instance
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
            // The contract must be the int-to-double? dictionary contract named in ContractType;
            // any other type throws InvalidCastException. Units come from EpsRssiDescriptorBase.
            return new EpsScannedPschRp((InformationElementContract<IDictionary<int, double?>>) contract);
        }
    }
}
