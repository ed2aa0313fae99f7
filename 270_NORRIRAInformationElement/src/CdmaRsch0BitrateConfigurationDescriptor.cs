using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The physical layer transmit data rate in bit/s (r)
    /// </summary>
    [Description(InformationElementIdentity.CdmaRsch0BitrateConfiguration)]
    [Refinement.InformationElement.MiscCategory(MiscCategory.Unknown)]
    [Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.FromDouble)]
    [RadioTechnology(IdentityRepository.RadioTechnology.Any)]
    [RadioTechnology(IdentityRepository.RadioTechnology.CDMA1x)]
    public sealed partial class CdmaRsch0BitrateConfigurationDescriptor : ConcreteInformationElementDescriptor<double>
    {
        #region Singleton

        /// <summary>
        /// Single instance, built by the static constructor.
        /// </summary>
        private static readonly CdmaRsch0BitrateConfigurationDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only descriptor instance.
        /// </summary>
        /// <value>The instance.</value>
        public static CdmaRsch0BitrateConfigurationDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static CdmaRsch0BitrateConfigurationDescriptor()
        {
            OneAndOnlyInstance = new CdmaRsch0BitrateConfigurationDescriptor();
        }

        #endregion

        #region UnitDescriptorProvider

        /// <summary>
        /// Called after the descriptor has been created and after the default unit has been set.
        /// If overridden, it is recommended that the first thing the overriding method does is call the base's OnAddUnits.
        /// </summary>
        protected override void OnAddUnits()
        {
            // 0 to 162600 bit/s, the same bounds as the RLP transmit bit-rate descriptor. These
            // bounds and OnPrepareUnit must match.
            base.Add(Unit.bits_per_second, 0, 162600, UnitOptions.PreferredTechnology);
        }

        /// <summary>
        /// Called when a unit has been requested for the information element.
        /// Use this to set the unit`s range, for example.
        /// </summary>
        /// <param name="unitDescriptor">The UnitDescriptor.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // This range is applied to any requested unit, not only bits per second.
            unitDescriptor.ValueRange.Set(0, 162600);
        }

        #endregion
    }
}
