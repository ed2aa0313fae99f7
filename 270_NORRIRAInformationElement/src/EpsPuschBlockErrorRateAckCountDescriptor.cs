/*
 * Describes the PUSCH ACK count element as LTE cell-performance data with one read-only, nullable,
 * observable property declared without a key index. That matches the element, whose ToInt32 and
 * ToString ignore the key and check only IsValid(). A single shared instance comes from the static
 * constructor.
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
    /// Descriptor for <see cref="EpsPuschBlockErrorRateAckCount"/>
    /// </summary>
    [RadioTechnology(RadioTechnology.LTE)]
    [MiscCategory(MiscCategory.CellPerformance)]
    [Description(InformationElementIdentity.EpsPuschBlockErrorRateAckCount)]
    [SinglePropertyAccessor(PropertyAccessorType.ReadOnlyNullable | PropertyAccessorType.Observable)]
    public sealed partial class EpsPuschBlockErrorRateAckCountDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The one and only instance.
        /// </summary>
        private static readonly EpsPuschBlockErrorRateAckCountDescriptor instance;

        /// <summary>
        /// Static constructor.
        /// </summary>
        static EpsPuschBlockErrorRateAckCountDescriptor()
        {
            // This runs once before the first static access, so every caller receives this same
            // descriptor.
            instance = new EpsPuschBlockErrorRateAckCountDescriptor();
        }

        /// <summary>
        /// Gets <see cref="EpsPuschBlockErrorRateAckCountDescriptor"/>, the one and only instance.
        /// </summary>
        public static EpsPuschBlockErrorRateAckCountDescriptor Instance
        {
            // Never null to callers, since the static constructor assigns the field before this
            // getter can run.
            get { return instance; }
        }
    }
}
