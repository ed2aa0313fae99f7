using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element that gives information about Code Io indexed by keyid.
    /// </summary>
    /// <remarks>
    /// 1. KeyID is a unique identification number for the architecture device (air interface, terminal).
    /// 2. Options that are supported are CDMA/AMPS Modem GPS Receiver 800 + 2000.
    /// </remarks>
    [MeasurementCategory(MeasurementCategory.Air)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [Description(InformationElementIdentity.ScannedCodeDomainIo)]
    [MultiplePropertyAccessor(PropertyAccessorType.Double, InformationElementDimensionIdentity.KeyId)]
    [RadioTechnology(RadioTechnology.AnyCmda)]
    public sealed partial class CdmaScannedCodeDomainIoDescriptor : CdmaScannedRssiDescriptorBase
    {
        /// <summary>
        /// Created once when the type is initialized; every caller shares this instance through
        /// Instance.
        /// </summary>
        private static readonly CdmaScannedCodeDomainIoDescriptor OneAndOnlyInstance = new CdmaScannedCodeDomainIoDescriptor();

        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static CdmaScannedCodeDomainIoDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Converts an unidentified information element contract into this strongly typed information element.
        /// </summary>
        /// <param name="informationElementContract">The information element contract to convert.</param>
        /// <returns>The converted information element or null if the contract has conversion issues.</returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast must match the ContractType attribute, double?[]; any other contract type
            // throws InvalidCastException. Units and ranges are not added here but come from
            // CdmaScannedRssiDescriptorBase.
            return new CdmaScannedCodeDomainIo((InformationElementContract<double?[]>)informationElementContract);
        }
    }
}
