/*
 * Describes the transport block 1 ACK count element to the refinement framework. Its attributes
 * mirror those of the block 0 descriptor but carry the Tb1 identity: LTE radio technology,
 * cell-performance category, and one read-only, nullable, observable property declared without a
 * key index. The class is a singleton whose only instance is created by the static constructor and
 * handed out through Instance.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

#pragma warning disable StyleCop.CSharp.MaintainabilityRules // CODESCANNING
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
    /// Descriptor for <see cref="EpsPdschBlockErrorRateTb1AckCount"/>
    /// </summary>
    [RadioTechnology(RadioTechnology.LTE)]
    [MiscCategory(MiscCategory.CellPerformance)]
    [Description(InformationElementIdentity.EpsPdschBlockErrorRateTb1AckCount)]
    [SinglePropertyAccessor(PropertyAccessorType.ReadOnlyNullable | PropertyAccessorType.Observable)]
    public sealed partial class EpsPdschBlockErrorRateTb1AckCountDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The one and only instance.
        /// </summary>
        private static readonly EpsPdschBlockErrorRateTb1AckCountDescriptor instance;

        /// <summary>
        /// Static constructor.
        /// </summary>
        static EpsPdschBlockErrorRateTb1AckCountDescriptor()
        {
            // The CLR runs this static constructor exactly once, thread-safely, before the first
            // access to Instance, so all callers share this object.
            instance = new EpsPdschBlockErrorRateTb1AckCountDescriptor();
        }

        /// <summary>
        /// Gets <see cref="EpsPdschBlockErrorRateTb1AckCountDescriptor"/>, the one and only instance.
        /// </summary>
        public static EpsPdschBlockErrorRateTb1AckCountDescriptor Instance
        {
            // This always returns the instance created in the static constructor. It is never
            // null, since the field is assigned before any static member can be read.
            get { return instance; }
        }
    }
}
