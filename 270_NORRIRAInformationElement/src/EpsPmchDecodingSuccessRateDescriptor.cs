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
    /// Class EpsPmchDecodingSuccessRateDescriptor contains the data for eps pmch decoding success rate information element
    /// </summary>
    [ContractType(typeof(InformationElementContract<Nullable<Double>>))]
    [Description(InformationElementIdentity.EPSPMCHDECODINGSUCCESSRATE)]
    [SinglePropertyAccessor(PropertyAccessorType.Mean)]
    [MeasurementCategory(DataModel.MeasurementCategory.IndependentOfMeasurementCategory)]
    [Group(GroupCategory.Radio)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.LowLevelData)]
    public sealed partial class EpsPmchDecodingSuccessRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// One and Only instance.
        /// </summary>
        private static readonly EpsPmchDecodingSuccessRateDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPmchDecodingSuccessRateDescriptor" /> class.
        /// </summary>
        static EpsPmchDecodingSuccessRateDescriptor()
        {
            // Runs once, on first use of the type, so Instance always returns this same object.
            OneAndOnlyInstance = new EpsPmchDecodingSuccessRateDescriptor();
        }

        /// <summary>
        /// Gets EpsPmchDecodingSuccessRateDescriptor instance.
        /// </summary>
        public static EpsPmchDecodingSuccessRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Creates an EpsPmchDecodingSuccessRate from an InformationElementContract.
        /// </summary>
        /// <param name="contract">The contract.</param>
        /// <returns>An EpsPmchDecodingSuccessRate object.</returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The contract holds one nullable double, matching ContractType and what
            // EpsPmchDecodingSuccessRate.ToContract produces; the value is averaged as a single
            // property. Any other contract type throws InvalidCastException.
            return new EpsPmchDecodingSuccessRate((InformationElementContract<Nullable<Double>>)contract);
        }
    }
}
