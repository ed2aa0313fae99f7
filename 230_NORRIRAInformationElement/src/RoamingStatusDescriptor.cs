namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;

    [DescriptionAttribute(InformationElementIdentity.RoamingStatus)]
    [ContainedEnumeration(typeof(RoamingStatusValue))]
    [MiscCategory(MiscCategory.NetworkLaneProtocolStates)]
    [Group(GroupCategory.Undefined)]
    [SinglePropertyAccessor(PropertyAccessorType.Enum)]
    [MeasurementCategory(MeasurementCategory.Undefined)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.GsmUe)]
    // [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.GsmCat1Ue)] (214 gives it the value of GsmUe; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.LteEUe)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.WcdmaUe)]
    // [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.GsmEcsdUe)] (214 gives it the value of GsmUe; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.TdScdmaUe)]
    public sealed partial class RoamingStatusDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly RoamingStatusDescriptor OneAndOnlyInstance = new RoamingStatusDescriptor();

        public static RoamingStatusDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
