using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Configuration descriptor for the C2 list, with one entry per neighbour along the
    /// number-of-neighbours dimension, shared through the single Instance.
    /// </summary>
    [Description(InformationElementIdentity.GsmNeighborC2Identity)]

    [RadioTechnology(RadioTechnology.Gsm)]

    [MiscCategory(MiscCategory.RadioTest)]

    [MultiplePropertyAccessor(PropertyAccessorType.List, InformationElementDimensionIdentity.NumberOfNeighbors)]
    public sealed partial class GsmNeighborC2Descriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        //Singleton used for configuration
        private static readonly GsmNeighborC2Descriptor m_instance =
            new GsmNeighborC2Descriptor();

        public static GsmNeighborC2Descriptor Instance
        {
            get { return m_instance; }
        }
    }
}
