using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary />
    [Description(InformationElementIdentity.CdmaEvdo_RssiScan_ChannelNumber)]
    [ContractType(typeof(InformationElementContract<short?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.Integer, InformationElementDimensionIdentity.Unspecified)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [MiscCategory(MiscCategory.Scanning)]
    public sealed partial class CdmaEvdoRssiScanChannelNumberDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The single shared descriptor. The static constructor assigns it once, and every caller
        /// of Instance gets this same object.
        /// </summary>
        private static readonly CdmaEvdoRssiScanChannelNumberDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the <see cref="CdmaEvdoRssiScanChannelNumberDescriptor"/> singleton instance.
        /// </summary>
        public static CdmaEvdoRssiScanChannelNumberDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Creates a <see cref="CdmaEvdoRssiScanChannelNumber"/> from its corresponding data <see cref="Contract"/>.
        /// </summary>
        /// <param name="informationElementContract"> The corresponding data <see cref="Contract"/>. </param>
        /// <returns> A new <see cref="CdmaEvdoRssiScanChannelNumber"/> instance. </returns>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The contract must be the short?[] form named in ContractType. Any other contract
            // type makes this cast throw InvalidCastException.
            return new CdmaEvdoRssiScanChannelNumber((InformationElementContract<short?[]>)informationElementContract);
        }

        /// <summary>
        /// Creates the one and only singleton instance.
        /// </summary>
        static CdmaEvdoRssiScanChannelNumberDescriptor()
        {
            // This runs before the first access to Instance, so Instance never returns null.
            OneAndOnlyInstance = new CdmaEvdoRssiScanChannelNumberDescriptor();
        }

    }
}
