using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary />
    [Description(InformationElementIdentity.CdmaEvdo_RssiScan_Rssi)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.Double, InformationElementDimensionIdentity.Unspecified)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [MiscCategory(MiscCategory.Scanning)]
    public sealed partial class CdmaEvdoRssiScanRssiDescriptor : CdmaScannedRssiDescriptorBase
    {
        /// <summary>
        /// The one shared descriptor, assigned once in the static constructor.
        /// </summary>
        private static readonly CdmaEvdoRssiScanRssiDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the <see cref="CdmaEvdoRssiScanRssiDescriptor"/> singleton instance.
        /// </summary>
        public static CdmaEvdoRssiScanRssiDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Creates a <see cref="CdmaEvdoRssiScanRssi"/> from its corresponding data <see cref="Contract"/>.
        /// </summary>
        /// <param name="informationElementContract"> The corresponding data <see cref="Contract"/>. </param>
        /// <returns> A new <see cref="CdmaEvdoRssiScanRssi"/> instance. </returns>
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The contract must be the double?[] form named in ContractType. Any other contract
            // type makes this cast throw InvalidCastException.
            return new CdmaEvdoRssiScanRssi((InformationElementContract<double?[]>)informationElementContract);
        }

        static CdmaEvdoRssiScanRssiDescriptor ()
        {
            // Runs before the first access to Instance, so every caller sees this same object.
            OneAndOnlyInstance = new CdmaEvdoRssiScanRssiDescriptor ();
        }
    }
}
