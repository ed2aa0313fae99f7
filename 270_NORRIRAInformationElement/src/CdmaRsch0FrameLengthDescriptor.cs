using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The physical layer transmit frame length in bit.
    /// </summary>
    [Description(InformationElementIdentity.CdmaRsch0FrameLength)]
    [Refinement.InformationElement.MiscCategory(MiscCategory.Unknown)]
    [Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.FromDouble)]
    [Refinement.InformationElement.Group(GroupCategory.General)]
    [RadioTechnology(IdentityRepository.RadioTechnology.Any)]
    [RadioTechnology(IdentityRepository.RadioTechnology.CDMA1x)]
    [MeasurementCategory(DataModel.MeasurementCategory.Physical)]
    public sealed partial class CdmaRsch0FrameLengthDescriptor : DataSizeDescriptorBase
    {
        #region Singleton

        /// <summary>
        /// Single instance, created by the static constructor before Instance is first used.
        /// </summary>
        private static readonly CdmaRsch0FrameLengthDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only descriptor instance.
        /// </summary>
        /// <value>The instance.</value>
        public static CdmaRsch0FrameLengthDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static CdmaRsch0FrameLengthDescriptor()
        {
            OneAndOnlyInstance = new CdmaRsch0FrameLengthDescriptor();
        }

        #endregion

        #region UnitDescriptorProvider

        /// <summary>
        /// Called when a unit has been requested for the information element.
        /// Use this to set the unit`s range, for example.
        /// </summary>
        /// <param name="unitDescriptor">The UnitDescriptor.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // There is no OnAddUnits override here. The range 0 to 65535 is set for every
            // requested unit.
            unitDescriptor.ValueRange.Set(0, 65535);
        }

        #endregion
    }
}
