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
    /// EpsPdschTtiAllocationCountDescriptor class  
    /// </summary>
    [Group(GroupCategory.Radio)]
    [ContractType(typeof(InformationElementContract<Nullable<Int32>>))]
    [MeasurementCategory(DataModel.MeasurementCategory.IndependentOfMeasurementCategory)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.EPSPDSCHTTIALLOCATIONCOUNT)]
    [SinglePropertyAccessor(PropertyAccessorType.Count)]
    public sealed partial class EpsPdschTtiAllocationCountDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// One and Only instance.
        /// </summary>
        private static readonly EpsPdschTtiAllocationCountDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes a new instance of the <see cref="EpsPdschTtiAllocationCountDescriptor" /> class.
        /// </summary>
        static EpsPdschTtiAllocationCountDescriptor()
        {
            // Runs once, on first use of the type; every caller of Instance shares this object.
            OneAndOnlyInstance = new EpsPdschTtiAllocationCountDescriptor();
        }

        /// <summary>
        /// Gets EpsPdschTtiAllocationCount instance.
        /// </summary>
        public static EpsPdschTtiAllocationCountDescriptor Instance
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
            return new EpsPdschTtiAllocationCount((InformationElementContract<Nullable<Int32>>)contract);
        }

        /// <summary>
        /// Temporary method used for the migration period.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Counts range from 0 to 1000 and are stored as Int32; the resource block count allows
            // up to 100000.
            Add(Unit.Scalar, 0, 1000, UnitOptions.Int32);
        }

        /// <summary>
        /// Prepares unit before it is added for a certain information element.
        /// </summary>
        /// <param name="unitDescriptor">UnitDescriptor object.</param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Must stay equal to the bounds in OnAddUnits; change both together so the unit and
            // its range agree.
            unitDescriptor.ValueRange.Set(0, 1000);
        }
    }
}
