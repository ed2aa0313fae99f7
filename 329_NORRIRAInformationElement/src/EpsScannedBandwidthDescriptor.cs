/*
 * Supplies the single descriptor for the bandwidth element. Its attributes declare the identity,
 * radio technology, an Int32 accessor over the scanned carrier frequency dimension, the int-array
 * contract type and the contained enumeration, and FromContract rebuilds an element from such a
 * contract.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using global::NORRIRA.DataModel;
    using global::NORRIRA.Domain.Refinement;
    using global::NORRIRA.Domain.Refinement.Contract;
    using global::NORRIRA.IdentityRepository;
    using global::NORRIRA.Refinement.Contract;
    using global::NORRIRA.Refinement.InformationElement;
    using global::NORRIRA.Refinement.Utility.EpsScanning;

    /// <summary>
    /// Represents the describing information on a InformationElement of the type <see cref="EpsScannedBandwidth"/>.
    /// </summary>
    [Description(InformationElementIdentities.EpsScannedBandwidth)]
    [RadioTechnology(RadioTechnology.Eps)]
    [MultiplePropertyAccessor(PropertyAccessorType.Int32, InformationElementDimensions.EpsScannedCarrierFrequency)]
    [ContractType(typeof(InformationElementContract<int[]>))]
    [ContainedEnumeration(typeof(ScannedBandwidth))]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    public sealed class EpsScannedBandwidthDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Created once when the type is initialised; because the constructor is private, Instance
        /// is the only way to reach a descriptor.
        /// </summary>
        private static readonly EpsScannedBandwidthDescriptor OneAndOnlyInstance = new EpsScannedBandwidthDescriptor();

        private EpsScannedBandwidthDescriptor()
        {
            Initialize();
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static EpsScannedBandwidthDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <inheritdoc/>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast matches the ContractType attribute; a contract of any other type throws
            // InvalidCastException here.
            return new EpsScannedBandwidth((InformationElementContract<int[]>)contract);
        }
    }
}
