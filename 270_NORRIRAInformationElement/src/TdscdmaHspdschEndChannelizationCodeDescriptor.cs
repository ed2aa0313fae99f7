/*
 * Provides a single shared descriptor for the Tdscdma end channelization code, an integer element
 * read through one low-level property. Beyond the singleton, its only behaviour is setting the
 * unit's value range.
 */
namespace NORRIRA.InformationElement
{
    using System.Windows.Media;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnologyAttribute(RadioTechnology.Tdscdma)]
    [MiscCategoryAttribute(MiscCategory.LowLevelData)]
    [SinglePropertyAccessor(PropertyAccessorType.LowLevelData)]
    [DescriptionAttribute(InformationElementIdentity.TdscdmaHspdschEndChannelizationCode)]
    public sealed partial class TdscdmaHspdschEndChannelizationCodeDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Created once at type initialization and returned by Instance.
        /// </summary>
        private static readonly TdscdmaHspdschEndChannelizationCodeDescriptor m_instance = new TdscdmaHspdschEndChannelizationCodeDescriptor();

        public static TdscdmaHspdschEndChannelizationCodeDescriptor Instance
        {
            get
            {
                return (TdscdmaHspdschEndChannelizationCodeDescriptor.m_instance);
            }
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Values 0 to 32 get the color Green from System.Windows.Media, the same range and
            // color as the start code descriptor.
            unitDescriptor.ValueRange.Set(0, 32, Colors.Green);
        }
    }
}
