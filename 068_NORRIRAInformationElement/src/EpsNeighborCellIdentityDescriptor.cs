/*
 * Describes the EpsNeighborCellIdentity information element through attributes, including a get
 * accessor over the NeighborCells dimension, and exposes one shared descriptor object.
 */
namespace NORRIRA.InformationElement
{
    using Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;

    [MiscCategory(MiscCategory.NetworkInfo)]
    [RadioTechnology(RadioTechnology.Eutra)]
    [Description(InformationElementIdentity.EpsNeighborCellIdentity)]
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.NeighborCells)]
    public sealed partial class EpsNeighborCellIdentityDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once when the type is initialized, so every caller of Instance gets this same
        /// object.
        /// </summary>
        private static readonly EpsNeighborCellIdentityDescriptor m_instance = new EpsNeighborCellIdentityDescriptor();

        public static EpsNeighborCellIdentityDescriptor Instance
        {
            get { return m_instance; }
        }
    }
}
