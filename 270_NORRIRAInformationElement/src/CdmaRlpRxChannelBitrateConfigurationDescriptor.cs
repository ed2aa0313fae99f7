// Written: the CDMA RLP receive channel bit rate configuration (element, descriptor, composer base) that 311
// RefinementShared and 352 Qualcomm compose and that stood nowhere; made as its transmit twin
// CdmaRlpTxChannelBitrateConfiguration with the names changed.
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The CDMA link layer receive data rate in bit/s (r)
    /// </summary>
    [Description(InformationElementIdentity.CdmaRlpRxChannelBitrateConfiguration)]
    [Refinement.InformationElement.MiscCategory(MiscCategory.Unknown)]
    [Refinement.InformationElement.Group(GroupCategory.General)]
    [MultiplePropertyAccessor(PropertyAccessorType.FromDouble, InformationElementDimensionIdentity.RadioTechnology)]
    [RadioTechnology(IdentityRepository.RadioTechnology.Any)]
    [RadioTechnology(IdentityRepository.RadioTechnology.CDMA1x)]
    [MeasurementCategory(DataModel.MeasurementCategory.Physical)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class CdmaRlpRxChannelBitrateConfigurationDescriptor : ConcreteInformationElementDescriptor<double>
    {
        #region Singleton

        /// <summary>
        /// Created once by the static constructor, so Instance is never null when read.
        /// </summary>
        private static readonly CdmaRlpRxChannelBitrateConfigurationDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only descriptor instance.
        /// </summary>
        /// <value>The instance.</value>
        public static CdmaRlpRxChannelBitrateConfigurationDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static CdmaRlpRxChannelBitrateConfigurationDescriptor()
        {
            OneAndOnlyInstance = new CdmaRlpRxChannelBitrateConfigurationDescriptor();
        }

        #endregion

        #region ConcreteInformationElementDescriptor

        /// <summary>
        /// The contract must be an InformationElementContract of double?[], as the ContractType
        /// attribute declares. Any other contract type makes this cast throw InvalidCastException.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            return new CdmaRlpRxChannelBitrateConfiguration((InformationElementContract<double?[]>)informationElementContract);
        }

        #endregion

        #region UnitDescriptorProvider

        /// <summary>
        /// Called after the descriptor has been created and after the default unit has been set.
        /// If overridden, it is recommended that the first thing the overriding method does is call the base's OnAddUnits.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Bits per second from 0 to 162600, which is 162.6 kbit/s. Keep these bounds equal to
            // the ones set in OnPrepareUnit.
            base.Add(Unit.bits_per_second, 0, 162600, UnitOptions.PreferredTechnology);
        }

        /// <summary>
        /// Called when a unit has been requested for the information element.
        /// Use this to set the unit`s range, for example.
        /// </summary>
        /// <param name="unitDescriptor">The UnitDescriptor.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The same 0 to 162600 range is set whichever unit is requested, because the unit is
            // not checked here.
            unitDescriptor.ValueRange.Set(0, 162600);
        }

        #endregion
    }
}
