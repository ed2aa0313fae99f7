/*
 * Describes the WCDMA scanning continuous wave bandwidth element and keeps a single shared
 * descriptor instance. The static constructor builds that instance, and Instance hands it out.
 * FromContract turns an incoming contract back into a WcdmaScanningContinuousWaveBandwidth by
 * casting it to the Int32 array contract that the ContractType attribute declares.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.WcdmaScanning;

namespace NORRIRA.InformationElement
{
    /// <summary> The descriptor for <see cref="NORRIRA.InformationElement.WcdmaScanningContinuousWaveBandwidth"/>. </summary>
    [MultiplePropertyAccessor(PropertyAccessorType.ReadWrite, InformationElementDimensionIdentity.ScannedInstance)]
    [ContainedEnumeration(typeof(WcdmaScanningContinuousWaveBandwidthValue))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [ContractType(typeof(InformationElementContract<Int32[]>))]
    [Description(InformationElementIdentity.WcdmaScanningContinuousWaveBandwidthDescriptor)]
    public sealed partial class WcdmaScanningContinuousWaveBandwidthDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Set only by the static constructor, so Instance never returns a second descriptor.
        /// </summary>
        private static readonly WcdmaScanningContinuousWaveBandwidthDescriptor OneAndOnlyInstance;

        /// <summary> The one and only <see cref="NORRIRA.InformationElement.WcdmaScanningContinuousWaveBandwidthDescriptor"/> instance. </summary>
        public static WcdmaScanningContinuousWaveBandwidthDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary> Creates a <see cref="NORRIRA.InformationElement.WcdmaScanningContinuousWaveBandwidth"/> instance from the contract. </summary>
        /// <param name="contract"> The contract. </param>
        /// <returns> The <see cref="NORRIRA.InformationElement.WcdmaScanningContinuousWaveBandwidth"/> instance. </returns>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast requires the Int32 array contract; any other contract type throws
            // InvalidCastException here instead of creating an element.
            return new WcdmaScanningContinuousWaveBandwidth((InformationElementContract<Int32[]>)contract);
        }

        /// <summary>
        /// Runs once, before the first use of the type, so Instance is already set when it is first
        /// read.
        /// </summary>
        static WcdmaScanningContinuousWaveBandwidthDescriptor()
        {
            OneAndOnlyInstance = new WcdmaScanningContinuousWaveBandwidthDescriptor();
        }
    }
}
