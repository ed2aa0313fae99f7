/*
 * Describes the EPS MM state element for the LTE UE radio technology through its attributes. One
 * shared descriptor instance is created at type initialization and returned by Instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;

    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.LteEUe)]
    [DescriptionAttribute(InformationElementIdentity.EpsMmState)]
    [ContainedEnumeration(typeof(EpsMmStateValue))]
    [MiscCategory(MiscCategory.NetworkLaneProtocolStates)]
    [SinglePropertyAccessor(PropertyAccessorType.Enum)]
    public sealed partial class EpsMmStateDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Because the field is static readonly, every caller of Instance gets this same object.
        /// </summary>
        private static readonly EpsMmStateDescriptor m_instance = new EpsMmStateDescriptor();

        public static EpsMmStateDescriptor Instance
        {
            get { return m_instance; }
        }
    }
}
