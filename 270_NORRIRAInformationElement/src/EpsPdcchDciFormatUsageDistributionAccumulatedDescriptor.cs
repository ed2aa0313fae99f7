/*
 * Describes the accumulated DCI format usage distribution element to the refinement framework. Its
 * attributes tag it as LTE cell-performance data for offline and real-time measurement and declare
 * a contract that carries an IDictionary<int, int>. They also expose eleven read-only, nullable,
 * observable properties, Format0 to Format3A, on keys 0 to 10. Those keys equal the DciFormat*Key
 * constants that BuildDictionaryFromInput fills for both composers, so each property reads one
 * format's count. One shared instance is built statically, FromContract rebuilds an element from a
 * contract, and the unit hooks bound the Count unit to 0 to 65535.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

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
    /// Descriptor for <see cref="EpsPdcchDciFormatUsageDistributionAccumulated"/>.
    /// </summary>
    [RadioTechnology(RadioTechnology.LTE)]
    [Group(GroupCategory.Uncategorized)]
    [MiscCategory(MiscCategory.CellPerformance)]
    [MeasurementCategory(MeasurementCategory.OfflinePlusRealTime)]
    [Description(InformationElementIdentity.EpsPdcchDciFormatUsageDistributionAccumulated)]
    [ContractType(typeof(InformationElementContract<System.Collections.Generic.IDictionary<int, int>>))]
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
    public sealed partial class EpsPdcchDciFormatUsageDistributionAccumulatedDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The one and only instance.
        /// </summary>
        private static readonly EpsPdcchDciFormatUsageDistributionAccumulatedDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Static constructor.
        /// </summary>
        static EpsPdcchDciFormatUsageDistributionAccumulatedDescriptor()
        {
            // The static constructor runs once, before the first access to any static member. It
            // is thread-safe under the CLR, so every caller of Instance gets this same object and
            // no second descriptor is ever built by this class.
            OneAndOnlyInstance = new EpsPdcchDciFormatUsageDistributionAccumulatedDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        public static EpsPdcchDciFormatUsageDistributionAccumulatedDescriptor Instance
        {
            // This is never null to callers, because the static constructor has already assigned
            // the field before any static member can be reached.
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Returns a new instance of an <see cref="EpsPdcchDciFormatUsageDistributionAccumulated"/> based on the specified <paramref name="contract"/>.
        /// </summary>
        /// <param name="contract">Contract to create an information element from.</param>
        /// <returns>Created information element.</returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The direct cast needs a contract of the dictionary type named in the ContractType
            // attribute. Any other contract type throws InvalidCastException rather than yielding
            // null. The element then holds the dictionary whose keys 0 to 10 match the accessor
            // keys above.
            return new EpsPdcchDciFormatUsageDistributionAccumulated((InformationElementContract<System.Collections.Generic.IDictionary<int, int>>)contract);
        }

        /// <summary>
        /// Add units.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Registers Count as the unit with bounds 0 and 65535. That is wider than the 0 to 50
            // used by the current distribution's descriptor.
            this.Add(Unit.Count, 0, 65535, UnitOptions.Default);
        }

        /// <summary>
        /// Prepare unit descriptor.
        /// </summary>
        /// <param name="unitDescriptor">Unit descriptor to prepare.</param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // This repeats the 0 to 65535 bounds on the prepared unit's value range, so keep it
            // equal to the limits passed to Add above when changing either.
            unitDescriptor.ValueRange.Set(0, 65535);
        }
    }
}
