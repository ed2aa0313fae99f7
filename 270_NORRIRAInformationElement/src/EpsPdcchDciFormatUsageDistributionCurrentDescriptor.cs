/*
 * Describes the current DCI format usage distribution element to the refinement framework. Its
 * attributes tag it as LTE cell-performance data and expose eleven read-only, nullable, observable
 * properties, Format0 to Format3A, on keys 0 to 10. These match the DciFormat*Key constants of
 * EpsPdcchDciFormatUsageDistributionCurrent, whose ToInt32 returns null for a key absent from its
 * dictionary or when out of context. A single instance is created by the static constructor and
 * served by Instance. The unit hooks fix the Count unit's range at 0 to 50.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
    /// <summary>
    /// Descriptor for <see cref="EpsPdcchDciFormatUsageDistributionCurrent"/>
    /// </summary>
    [RadioTechnology(RadioTechnology.LTE)]
    [MiscCategory(MiscCategory.CellPerformance)]
    [Description(InformationElementIdentity.EpsPdcchDciFormatUsageDistributionCurrent)]
    [SinglePropertyAccessor(0, "Format0", PropertyAccessorType.ReadOnlyNullable | PropertyAccessorType.Observable)]
    [SinglePropertyAccessor(1, "Format1", PropertyAccessorType.ReadOnlyNullable | PropertyAccessorType.Observable)]
    [SinglePropertyAccessor(2, "Format1A", PropertyAccessorType.ReadOnlyNullable | PropertyAccessorType.Observable)]
    [SinglePropertyAccessor(3, "Format1B", PropertyAccessorType.ReadOnlyNullable | PropertyAccessorType.Observable)]
    [SinglePropertyAccessor(4, "Format1C", PropertyAccessorType.ReadOnlyNullable | PropertyAccessorType.Observable)]
    [SinglePropertyAccessor(5, "Format1D", PropertyAccessorType.ReadOnlyNullable | PropertyAccessorType.Observable)]
    [SinglePropertyAccessor(6, "Format2", PropertyAccessorType.ReadOnlyNullable | PropertyAccessorType.Observable)]
    [SinglePropertyAccessor(7, "Format2A", PropertyAccessorType.ReadOnlyNullable | PropertyAccessorType.Observable)]
    [SinglePropertyAccessor(8, "Format2B", PropertyAccessorType.ReadOnlyNullable | PropertyAccessorType.Observable)]
    [SinglePropertyAccessor(9, "Format3", PropertyAccessorType.ReadOnlyNullable | PropertyAccessorType.Observable)]
    [SinglePropertyAccessor(10, "Format3A", PropertyAccessorType.ReadOnlyNullable | PropertyAccessorType.Observable)]
    public sealed partial class EpsPdcchDciFormatUsageDistributionCurrentDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The one and only instance.
        /// </summary>
        private static readonly EpsPdcchDciFormatUsageDistributionCurrentDescriptor OneAndOnlyInstance;

        #region Properties

        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        public static EpsPdcchDciFormatUsageDistributionCurrentDescriptor Instance
        {
            // Returns the shared descriptor, already assigned by the static constructor even
            // though that constructor is written further down the class.
            get { return OneAndOnlyInstance; }
        }

        #endregion

        /// <summary>
        /// Add unit.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Registers Count as the unit with bounds 0 and 50, narrower than the 0 to 65535 used
            // for the accumulated distribution. Per-format values from a single input are expected
            // in this range.
            this.Add(Unit.Count, 0, 50, UnitOptions.Default);
        }

        /// <summary>
        /// Prepare unit.
        /// </summary>
        /// <param name="unitDescriptor">Unit descriptor.</param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // This sets the same 0 to 50 bounds on the prepared unit's value range; keep it equal
            // to the limits in OnAddUnits when changing either.
            unitDescriptor.ValueRange.Set(0, 50);
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static EpsPdcchDciFormatUsageDistributionCurrentDescriptor()
        {
            // This runs once, before the first use of any static member, regardless of its
            // position in the source, so Instance never sees the field unset.
            OneAndOnlyInstance = new EpsPdcchDciFormatUsageDistributionCurrentDescriptor();
        }
    }
}
