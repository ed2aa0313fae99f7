/*
 * Describes the GSM call success count through one descriptor held in a static field and returned
 * by Instance. OnAddUnits registers a unitless unit with bounds 0 to 1000, OnPrepareUnit sets the
 * chart value range to the same bounds, and FromContract turns a nullable-Int32 contract into a
 * CallSuccessCount element.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.CallSuccessCount)]
    [RadioTechnology(RadioTechnology.GSM)]
    [MeasurementCategory(MeasurementCategory.Event)]
    [Group(GroupCategory.Call)]
    [SinglePropertyAccessor(PropertyAccessorType.ChartXAxix)]
    [MiscCategory(MiscCategory.EventStatistics)]
    [ContractType(typeof(InformationElementContract<Nullable<Int32>>))]
    public sealed partial class CallSuccessCountDescriptor : ConcreteInformationElementDescriptor<Int64>
    {
        /// <summary>
        /// Built by the static constructor before Instance is first read.
        /// </summary>
        private static readonly CallSuccessCountDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes the <see cref="CallSuccessCountDescriptor"/> class.
        /// </summary>
        static CallSuccessCountDescriptor()
        {
            OneAndOnlyInstance = new CallSuccessCountDescriptor();
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static CallSuccessCountDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Froms the contract.
        /// </summary>
        /// <param name="contract">The contract.</param>
        /// <returns></returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast matches the ContractType attribute; any other contract type throws
            // InvalidCastException.
            return new CallSuccessCount((InformationElementContract<Nullable<Int32>>)contract);
        }

        /// <summary>
        /// Called when [add units].
        /// </summary>
        protected override void OnAddUnits()
        {
        	// Unitless, bounded 0 to 1000, and flagged as both additive and a measurement.
        	base.Add(Unit.None, 0, 1000, UnitOptions.Additive | UnitOptions.Measurement);
        }

        /// <summary>
        /// Called when [prepare unit].
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor.</param>
        protected override void OnPrepareUnit(UnitDescriptor<Int64> unitDescriptor)
        {
            // Repeats the bounds given to Add in OnAddUnits; change both together so the chart
            // range and the unit agree.
            unitDescriptor.ValueRange.Set(0, 1000);
        }
    }
}
