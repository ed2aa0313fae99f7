/*
 * Describes the expired CC event timer element as a scalar for the GSM Cat1 UE radio technology.
 * Its single descriptor instance is exposed through Instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;

    [DescriptionAttribute(InformationElementIdentity.ExpiredCcEventTimer)]
    [MiscCategory(MiscCategory.NetworkLaneProtocolStates)]
    [Group(GroupCategory.Undefined)]
    [SinglePropertyAccessor(PropertyAccessorType.Scalar)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.GsmCat1Ue)]
    // [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.GsmEcsdUe)] (214 gives it the value of GsmCat1Ue; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    public sealed partial class ExpiredCcEventTimerDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// This object is created once during static initialization, and Instance always returns
        /// it, so every caller shares one descriptor.
        /// </summary>
        private static readonly ExpiredCcEventTimerDescriptor m_instance = new ExpiredCcEventTimerDescriptor();

        public static ExpiredCcEventTimerDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
