/*
 * Serves the CDMA sector id element, whose value is a collection of shorts, through one shared
 * descriptor. Unlike the scalar descriptors, it overrides neither OnAddUnits nor FromContract, and
 * its value type argument is NotApplicable.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;

    [MiscCategory(MiscCategory.OpenSignalingDec2013)]
    [SinglePropertyAccessor(PropertyAccessorType.None)]
    [MeasurementCategory(MeasurementCategory.None)]
    [Group(GroupCategory.Default)]
    [Description(InformationElementIdentity.CdmaSectorId)]
    [RadioTechnology(RadioTechnology.LTE)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    public sealed partial class CdmaSectorIdDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly CdmaSectorIdDescriptor OneAndOnlyInstance;

        public static CdmaSectorIdDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Builds the shared instance once, before the type is first used.
        /// </summary>
        static CdmaSectorIdDescriptor()
        {
            OneAndOnlyInstance = new CdmaSectorIdDescriptor();
        }
    }
}
