namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;

    /// <summary>
    /// Eps Pdsch Residual Block Error Rate.
    /// </summary>
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.EPSPDSCHRESIDUALBLOCKERRORRATE)]
    [MultiplePropertyAccessor(PropertyAccessorType.Mean, InformationElementDimensionIdentity.TransportBlockIndex)]
    [ContractType(typeof(InformationElementContract<Nullable<Double>[]>))]
    [MiscCategory(MiscCategory.LowLevelData)]
    public sealed partial class EpsPdschResidualBlockErrorRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// One and Only instance.
        /// </summary>
        private static readonly EpsPdschResidualBlockErrorRateDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPdschResidualBlockErrorRateDescriptor" /> class.
        /// </summary>
        static EpsPdschResidualBlockErrorRateDescriptor()
        {
            // Runs once, on first use of the type. No units are defined here, so those from
            // PercentageDescriptorBase apply.
            OneAndOnlyInstance = new EpsPdschResidualBlockErrorRateDescriptor();
        }

        /// <summary>
        /// Gets EpsPdschResidualBlockErrorRateDescriptor instance.
        /// </summary>
        public static EpsPdschResidualBlockErrorRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Creates an EpsPdschResidualBlockErrorRate from an InformationElementContract.
        /// </summary>
        /// <param name="informationElementContract">The contract.</param>
        /// <returns>An EpsPdschResidualBlockErrorRate object.</returns>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The contract holds one nullable double per transport block, averaged per
            // TransportBlockIndex; a contract of any other type throws InvalidCastException on
            // this cast.
            return new EpsPdschResidualBlockErrorRate((InformationElementContract<Nullable<Double>[]>)informationElementContract);
        }
    }
}
