namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;

    /// <summary>
    /// EpsPdschPhysicalThroughputPerCarrierDescriptor class
    /// </summary>
    [MiscCategory(MiscCategory.LowLevelData)]
    [Description(InformationElementIdentity.EPSPDSCHPHYSICALTHROUGHPUTPERCARRIER)]
    [ContractType(typeof(InformationElementContract<Nullable<Double>[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.Mean, InformationElementDimensionIdentity.CarrierIndex)]
    public sealed partial class EpsPdschPhysicalThroughputPerCarrierDescriptor : EpsThroughputDescriptorBase
    {
        /// <summary>
        /// One and Only instance.
        /// </summary>
        private static readonly EpsPdschPhysicalThroughputPerCarrierDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPdschPhysicalThroughputPerCarrierDescriptor" /> class.
        /// </summary>
        static EpsPdschPhysicalThroughputPerCarrierDescriptor()
        {
            // Runs once, on first use of the type, so Instance always returns this same object.
            OneAndOnlyInstance = new EpsPdschPhysicalThroughputPerCarrierDescriptor();
        }

        /// <summary>
        /// Gets EpsPdschPhysicalThroughputPerCarrier instance.
        /// </summary>
        public static EpsPdschPhysicalThroughputPerCarrierDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The method FromContract.
        /// </summary>
        /// <param name="contract">The contract parameter is an InformationElementContract type</param>
        /// <returns>An InformationElement object</returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The contract holds one nullable double per carrier, matching the ContractType
            // attribute, and values are averaged per carrier index. A contract of any other type
            // throws InvalidCastException on this cast.
            return new EpsPdschPhysicalThroughputPerCarrier((InformationElementContract<Nullable<Double>[]>)contract);
        }
    }
}
