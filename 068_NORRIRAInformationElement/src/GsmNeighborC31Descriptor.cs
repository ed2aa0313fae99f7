/*
 * Describes a per-neighbor list information element for GSM in the radio test category. It is read
 * through a list accessor dimensioned by the number of neighbors. One shared descriptor is built
 * when the type is first used and is reached only through Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.GsmNeighborC31Identity)]

    [RadioTechnology(RadioTechnology.Gsm)]

    [MiscCategory(MiscCategory.RadioTest)]

    [MultiplePropertyAccessor(PropertyAccessorType.List, InformationElementDimensionIdentity.NumberOfNeighbors)]
    public sealed partial class GsmNeighborC31Descriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        //Singleton used for configuration
        private static readonly GsmNeighborC31Descriptor m_instance =
            new GsmNeighborC31Descriptor();

        /// <summary>
        /// Every caller gets the same object, so any state set on it is shared across the whole
        /// program.
        /// </summary>
        public static GsmNeighborC31Descriptor Instance
        {
            get { return m_instance; }
        }
    }
}
