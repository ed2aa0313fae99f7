/*
 * Describes the PUSCH NACK count element as LTE cell-performance data with one read-only,
 * nullable, observable property declared without a key index. The element's ToInt32 and ToString
 * ignore key and unit, checking only IsValid(). The static constructor builds the single shared
 * instance.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

#pragma warning disable StyleCop.CSharp.ReadabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.OrderingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.NamingRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.LayoutRules // CODESCANNING
#pragma warning disable StyleCop.CSharp.DocumentationRules // CODESCANNING
    /// <summary>
    /// Descriptor for <see cref="EpsPuschBlockErrorRateNackCount"/>
    /// </summary>
    [RadioTechnology(RadioTechnology.LTE)]
    [MiscCategory(MiscCategory.CellPerformance)]
    [Description(InformationElementIdentity.EpsPuschBlockErrorRateNackCount)]
    [SinglePropertyAccessor(PropertyAccessorType.ReadOnlyNullable | PropertyAccessorType.Observable)]
    public sealed partial class EpsPuschBlockErrorRateNackCountDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The one and only instance.
        /// </summary>
        private static readonly EpsPuschBlockErrorRateNackCountDescriptor instance;

        /// <summary>
        /// Static constructor.
        /// </summary>
        static EpsPuschBlockErrorRateNackCountDescriptor()
        {
            // This runs once before the first static access, so only one descriptor of this type
            // ever exists.
            instance = new EpsPuschBlockErrorRateNackCountDescriptor();
        }

        /// <summary>
        /// Gets <see cref="EpsPuschBlockErrorRateNackCountDescriptor"/>, the one and only instance.
        /// </summary>
        public static EpsPuschBlockErrorRateNackCountDescriptor Instance
        {
            // Never null to callers, because the field is assigned by the static constructor
            // before this getter can be reached.
            get { return instance; }
        }
    }
}
