/*
 * Marks the compression algorithm element as a TD-SCDMA logfile measurement in the general
 * category with no single-property accessor type. It exposes one shared descriptor object through
 * Instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [MeasurementCategoryAttribute(MeasurementCategory.Logfile)]
    [RadioTechnologyAttribute(RadioTechnology.Tdscdma)]
    [MiscCategoryAttribute(MiscCategory.General)]
    [GroupAttribute(GroupCategory.All)]
    [DescriptionAttribute(InformationElementIdentity.TdscdmaPdcpCompressAlgorithm)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.IsNone)]
    public sealed partial class TdscdmaPdcpCompressAlgorithmDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once during static initialization of the type, so every read of Instance returns
        /// this same object.
        /// </summary>
        private static readonly TdscdmaPdcpCompressAlgorithmDescriptor OneAndOnlyInstance = new TdscdmaPdcpCompressAlgorithmDescriptor();

        public static TdscdmaPdcpCompressAlgorithmDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
