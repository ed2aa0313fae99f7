using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// FromContract casts to InformationElementContract&lt;short?[]&gt;, so this ContractType and
    /// that cast must stay the same type, or the cast throws. It uses the Value accessor rather
    /// than Range and adds no units, matching the NotApplicable unit type.
    /// </summary>
    [ContractType(typeof(InformationElementContract<short?[]>))]
    [MiscCategory(MiscCategory.Measurements)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [RadioTechnology(RadioTechnology.GSM)]
    [Description(InformationElementIdentity.IntersystemWcdmaNeighborUarfcn)]
    [MultiplePropertyAccessor(PropertyAccessorType.Value, InformationElementDimensionIdentity.IntersystemWcdmaNeighbor)]

    /// <summary>
    /// Uarfcn of intersystem WCDMA neighbor.
    /// </summary>
    public sealed partial class IntersystemWcdmaNeighborUarfcnDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Set once by the static constructor, before Instance is first read.
        /// </summary>
        private static readonly IntersystemWcdmaNeighborUarfcnDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Singleton instance of this descriptor.
        /// </summary>
        public static IntersystemWcdmaNeighborUarfcnDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// Creates an information element from provided contract.
        /// </summary>
        /// <param name="informationElementContract">Contract used to create information element containing correct values.</param>
        /// <returns>Information element containing values contained in contract.</returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract) => new IntersystemWcdmaNeighborUarfcn((InformationElementContract<short?[]>)informationElementContract);

        /// <summary>
        /// Statically initialize this class.
        /// </summary>
        static IntersystemWcdmaNeighborUarfcnDescriptor() => OneAndOnlyInstance = new IntersystemWcdmaNeighborUarfcnDescriptor();
    }
}
