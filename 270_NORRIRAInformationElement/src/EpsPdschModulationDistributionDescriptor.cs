namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using IdentityRepository;
    using Refinement.Contract;
    using Refinement.InformationElement;

    /// <summary>
    /// EpsPdschModulationDistributionDescriptor class  
    /// </summary>
    [MiscCategory(MiscCategory.LowLevelData)]
    [Description(InformationElementIdentity.EPSPDSCHMODULATIONDISTRIBUTION)]
    [Group(GroupCategory.Radio)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, int>>))]
    [MeasurementCategory(DataModel.MeasurementCategory.IndependentOfMeasurementCategory)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Count, 0, InformationElementDimensionIdentity.TransportBlockIndex)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Count, 1, InformationElementDimensionIdentity.Modulation)]
    public sealed partial class EpsPdschModulationDistributionDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// One and Only instance.
        /// </summary>
        private static readonly EpsPdschModulationDistributionDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPdschModulationDistributionDescriptor" /> class.
        /// </summary>
        static EpsPdschModulationDistributionDescriptor()
        {
            // Runs once, on first use of the type; the runtime guards type initialization, so
            // every caller of Instance gets this same object.
            OneAndOnlyInstance = new EpsPdschModulationDistributionDescriptor();
        }

        /// <summary>
        /// Gets EpsPdschModulationDistribution instance.
        /// </summary>
        public static EpsPdschModulationDistributionDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The method FromContract.
        /// </summary>
        /// <param name="contract">The contract parameter is an InformationElementContract type</param>
        /// <returns>An InformationElement object</returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast must match the ContractType attribute, a dictionary of int to int; any
            // other contract type throws InvalidCastException here. Counts are aggregated along
            // dimension 0, transport block index, and dimension 1, modulation.
            return new EpsPdschModulationDistribution((InformationElementContract<IDictionary<int, int>>)contract);
        }

        /// <summary>
        /// Temporary method used for the migration period.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Scalar values are bounded to 0 through 1000 and stored as Int32.
            Add(Unit.Scalar, 0, 1000, UnitOptions.Int32);
        }

        /// <summary>
        /// Prepares unit before it is added for a certain information element.
        /// </summary>
        /// <param name="unitDescriptor">UnitDescriptor object.</param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // These bounds repeat those in OnAddUnits; change both together so the unit and its
            // value range agree.
            unitDescriptor.ValueRange.Set(0, 1000);
        }
    }
}
