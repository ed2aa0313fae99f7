/*
 * Describes the neighbor location area code information element through its attributes: its
 * identity, the Neighbor category, dictionary access with one entry per neighbor index, and GSM
 * and WCDMA as its radio technologies. A single shared descriptor is exposed through Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using Contract = NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    [Description(IdentityRepository.InformationElementIdentity.NeighborLocationAreaCode)]
    [MiscCategory(Domain.Refinement.MiscCategory.Neighbor)]
    [MultiplePropertyAccessor(PropertyAccessorType.IdDictionary, InformationElementDimensionIdentity.NeighborIndex)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    public sealed partial class NeighborLocationAreaCodeDescriptor : ConcreteInformationElementDescriptor<Refinement.InformationElement.NotApplicable>
    {
        /// <summary>
        /// Get the InformationElement descriptor.
        /// </summary>
        public static NeighborLocationAreaCodeDescriptor Instance { get { return m_instance; } }

        /// <summary>
        /// The explicit static constructor runs once, just before Instance is first read, so every
        /// caller gets the same descriptor object.
        /// </summary>
        static NeighborLocationAreaCodeDescriptor()
        {
            m_instance = new NeighborLocationAreaCodeDescriptor();
        }

        /// <summary>
        /// Readonly, so the shared descriptor cannot be replaced after the static constructor
        /// assigns it.
        /// </summary>
        private static readonly NeighborLocationAreaCodeDescriptor m_instance;
    }
}
