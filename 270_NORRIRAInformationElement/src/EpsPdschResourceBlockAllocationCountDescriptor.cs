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
    /// EpsPdschResourceBlockAllocationCountDescriptor class  
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.Count)]
    [RadioTechnology(RadioTechnology.Lte)]
    [Group(GroupCategory.Radio)]
    [Description(InformationElementIdentity.EPSPDSCHRESOURCEBLOCKALLOCATIONCOUNT)]
    [ContractType(typeof(InformationElementContract<Nullable<Int32>>))]
    [MeasurementCategory(DataModel.MeasurementCategory.IndependentOfMeasurementCategory)]
    [MiscCategory(MiscCategory.LowLevelData)]
    public sealed partial class EpsPdschResourceBlockAllocationCountDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// One and Only instance.
        /// </summary>
        private static readonly EpsPdschResourceBlockAllocationCountDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPdschResourceBlockAllocationCountDescriptor" /> class.
        /// </summary>
        static EpsPdschResourceBlockAllocationCountDescriptor()
        {
            // Runs once, on first use of the type; every caller of Instance shares this object.
            OneAndOnlyInstance = new EpsPdschResourceBlockAllocationCountDescriptor();
        }

        /// <summary>
        /// Gets EpsPdschResourceBlockAllocationCount instance.
        /// </summary>
        public static EpsPdschResourceBlockAllocationCountDescriptor Instance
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
            // Casts to Nullable<Int32>, as named by ContractType; any other contract type throws
            // InvalidCastException.
            return new EpsPdschResourceBlockAllocationCount((InformationElementContract<Nullable<Int32>>)contract);
        }

        /// <summary>
        /// Temporary method used for the migration period.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Counts range from 0 to 100000, a hundred times the 0 to 1000 allowed for TTI
            // allocation counts, and are stored as Int32.
            Add(Unit.Scalar, 0, 100000, UnitOptions.Int32);
        }

        /// <summary>
        /// Prepares unit before it is added for a certain information element.
        /// </summary>
        /// <param name="unitDescriptor">UnitDescriptor object.</param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Must stay equal to the bounds in OnAddUnits; change both together.
            unitDescriptor.ValueRange.Set(0, 100000);
        }
    }
}
