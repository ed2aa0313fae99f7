/*
 * Provides the single shared descriptor for the Tdscdma start channelization code, an integer
 * element read through one low-level property. Apart from the singleton, it only sets the unit's
 * value range.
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
    [DescriptionAttribute(InformationElementIdentity.TdscdmaHspdschStartChannelizationCode)]
    public sealed partial class TdscdmaHspdschStartChannelizationCodeDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Created once when the type is initialized; Instance always returns it.
        /// </summary>
        private static readonly TdscdmaHspdschStartChannelizationCodeDescriptor m_instance = new TdscdmaHspdschStartChannelizationCodeDescriptor();

        public static TdscdmaHspdschStartChannelizationCodeDescriptor Instance
        {
            get
            {
                return (TdscdmaHspdschStartChannelizationCodeDescriptor.m_instance);
            }
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Values 0 to 32 get the color Green, matching the end channelization code descriptor.
            unitDescriptor.ValueRange.Set(0, 32, Colors.Green);
        }
    }
}
