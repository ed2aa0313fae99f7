using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The CDMA network average throughput measured on layer RLP.
    /// </summary>
    [Description(InformationElementIdentity.CdmaRlpUplinkAverageThroughput)]
    [Refinement.InformationElement.MiscCategory(MiscCategory.Unknown)]
    [Refinement.InformationElement.SinglePropertyAccessor(PropertyAccessorType.FromDouble)]
    [RadioTechnology(IdentityRepository.RadioTechnology.CDMA1x)]
    [RadioTechnology(IdentityRepository.RadioTechnology.Any)]
    public sealed partial class CdmaRlpUplinkAverageThroughputDescriptor : ConcreteInformationElementDescriptor<double>
    {
        #region Singleton.

        /// <summary>
        /// Created once in the static constructor, and Instance always returns this object.
        /// </summary>
        private static readonly CdmaRlpUplinkAverageThroughputDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only descriptor instance.
        /// </summary>
        /// <value>The instance.</value>
        public static CdmaRlpUplinkAverageThroughputDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static CdmaRlpUplinkAverageThroughputDescriptor()
        {
            OneAndOnlyInstance = new CdmaRlpUplinkAverageThroughputDescriptor();
        }

        #endregion

        #region UnitDescriptorProvider

        /// <summary>
        /// Called after the descriptor has been created and after the default unit has been set.
        /// If overridden, it is recommended that the first thing the overriding method does is call the base's OnAddUnits.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Unlike the bit-rate descriptors, the preferred unit here is Mbit/s, from 0 to 2000,
            // which is up to 2 Gbit/s. Keep in step with OnPrepareUnit.
            base.Add(Unit.Mbits_per_second, 0, 2000, UnitOptions.PreferredTechnology);
        }

        /// <summary>
        /// Called when a unit has been requested for the information element.
        /// Use this to set the unit`s range, for example.
        /// </summary>
        /// <param name="unitDescriptor">The UnitDescriptor.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Sets 0 to 2000 for any requested unit, not only Mbit/s.
            unitDescriptor.ValueRange.Set(0, 2000);
        }

        #endregion
    }
}
