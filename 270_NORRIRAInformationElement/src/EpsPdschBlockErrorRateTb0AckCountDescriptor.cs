/*
 * Describes the transport block 0 ACK count element as LTE cell-performance data with one
 * read-only, nullable, observable property and no key index. The element stores a short, which its
 * ToInt32 widens to int, matching this int descriptor. Callers share the single instance built by
 * the static constructor.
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
    /// Descriptor for <see cref="EpsPdschBlockErrorRateTb0AckCount"/>
    /// </summary>
    [RadioTechnology(RadioTechnology.LTE)]
    [MiscCategory(MiscCategory.CellPerformance)]
    [Description(InformationElementIdentity.EpsPdschBlockErrorRateTb0AckCount)]
    [SinglePropertyAccessor(PropertyAccessorType.ReadOnlyNullable | PropertyAccessorType.Observable)]
    public sealed partial class EpsPdschBlockErrorRateTb0AckCountDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The one and only instance.
        /// </summary>
        private static readonly EpsPdschBlockErrorRateTb0AckCountDescriptor instance;

        /// <summary>
        /// Static constructor.
        /// </summary>
        static EpsPdschBlockErrorRateTb0AckCountDescriptor()
        {
            // This runs once before the first static access, so only this one descriptor exists
            // for the type.
            instance = new EpsPdschBlockErrorRateTb0AckCountDescriptor();
        }

        /// <summary>
        /// Gets <see cref="EpsPdschBlockErrorRateTb0AckCountDescriptor"/>, the one and only instance.
        /// </summary>
        public static EpsPdschBlockErrorRateTb0AckCountDescriptor Instance
        {
            // Never null to callers, because the static constructor assigns the field before this
            // getter can run.
            get { return instance; }
        }
    }
}
