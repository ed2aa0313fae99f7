/*
 * Describes the start CC event timer element as a scalar for the GSM Cat1 UE radio technology and
 * exposes one shared descriptor instance through Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    [DescriptionAttribute(InformationElementIdentity.StartCcEventTimer)]
    [MiscCategory(MiscCategory.NetworkLaneProtocolStates)]
    [Group(GroupCategory.Undefined)]
    [SinglePropertyAccessor(PropertyAccessorType.Scalar)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.GsmCat1Ue)]
    // [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.GsmEcsdUe)] (214 gives it the value of GsmCat1Ue; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    public sealed partial class StartCcEventTimerDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// Built once during static initialization, so every caller of Instance receives the same
        /// object.
        /// </summary>
        private static readonly StartCcEventTimerDescriptor m_instance = new StartCcEventTimerDescriptor();

        /// <summary>
        /// Only a getter exists, so the shared descriptor cannot be replaced.
        /// </summary>
        public static StartCcEventTimerDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
