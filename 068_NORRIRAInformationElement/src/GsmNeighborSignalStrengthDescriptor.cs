/*
 * Provides a single shared descriptor that ties the GSM neighbor signal strength identity, its
 * dimension and the NetworkNeighbor category to the GsmSignalStrengthDescriptorBase behaviour.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.GsmNeighborSignalStrength)]
    [MultiplePropertyAccessor(PropertyAccessorType.Normal, InformationElementDimensionIdentity.GsmNeighborSignalStrength)]
    [MiscCategory(MiscCategory.NetworkNeighbor)]
    public sealed partial class GsmNeighborSignalStrengthDescriptor : GsmSignalStrengthDescriptorBase
    { 
        /// <summary>
        /// Assigned once in the static constructor, so Instance returns the same object on every
        /// access.
        /// </summary>
        private static readonly GsmNeighborSignalStrengthDescriptor m_instance;

        public static GsmNeighborSignalStrengthDescriptor Instance
        {
            get { return m_instance; }
        }

        static GsmNeighborSignalStrengthDescriptor()
        {
            m_instance = new GsmNeighborSignalStrengthDescriptor();
        }
    }
}
