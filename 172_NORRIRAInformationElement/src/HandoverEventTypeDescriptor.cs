/*
 * Describes the handover event type for WCDMA, LTE, GSM, TDSCDMA and CDMA through one descriptor
 * held in a static field and returned by Instance. ContainedEnumeration ties its values to
 * HandoverEventTypeValue, and ContractType names an Int32 contract, which FromContract casts to
 * when building a HandoverEventType. OnAddUnits and OnPrepareUnit both use the integer range 0 to
 * 6.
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
    using NORRIRA.Refinement.Utility;

    [Description(InformationElementIdentity.HandoverEventType)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [RadioTechnology(RadioTechnology.LTE)]
    [RadioTechnology(RadioTechnology.GSM)]
    [RadioTechnology(RadioTechnology.TDSCDMA)]
    [RadioTechnology(RadioTechnology.CDMA)]
    [MeasurementCategory(MeasurementCategory.Event)]
    [Group(GroupCategory.Call)]
    [SinglePropertyAccessor(PropertyAccessorType.ChartXAxix)]
    [MiscCategory(MiscCategory.EventStatistics)]
    [ContractType(typeof(InformationElementContract<Int32>))]
    [ContainedEnumeration(typeof(HandoverEventTypeValue))]
    public sealed partial class HandoverEventTypeDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Built by the static constructor before Instance is first read.
        /// </summary>
        private static readonly HandoverEventTypeDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes the <see cref="HandoverEventTypeDescriptor"/> class.
        /// </summary>
        static HandoverEventTypeDescriptor()
        {
            OneAndOnlyInstance = new HandoverEventTypeDescriptor();
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static HandoverEventTypeDescriptor Instance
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
            // Any other contract type throws InvalidCastException here; the type matches
            // ContractType and what HandoverEventType.ToContract produces.
            return new HandoverEventType((InformationElementContract<int>)contract);
        }

        /// <summary>
        /// Called when [add units].
        /// </summary>
        protected override void OnAddUnits()
        {
            // A unitless unit from 0 to 6, flagged additive and measurement; keep these bounds
            // equal to those in OnPrepareUnit.
            Add(Unit.None, 0, 6, UnitOptions.Additive | UnitOptions.Measurement);
        }

        /// <summary>
        /// Called when [prepare unit].
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor.</param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Same bounds as in OnAddUnits, so the chart axis spans the same integer codes the
            // unit allows.
            unitDescriptor.ValueRange.Set(0, 6);
        }
    }
}
