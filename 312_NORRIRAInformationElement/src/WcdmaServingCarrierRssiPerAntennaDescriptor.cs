/*
 * Describes the per-antenna serving-carrier RSSI element, whose contract carries an array of
 * nullable doubles. Its MultiplePropertyAccessor gives min/max access keyed by the AntennaIndex
 * dimension, where the plain RSSI descriptor uses a single-property accessor. One shared instance
 * is reached through Instance.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ContractType(typeof(InformationElementContract<Double?[]>))]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [MiscCategory(MiscCategory.ActiveSetPerKPIs)]
    [Group(GroupCategory.Common)]
    [Description(InformationElementIdentity.WcdmaServingCarrierRssiPerAntenna)]
    [MultiplePropertyAccessor(PropertyAccessorType.MinMax, InformationElementDimensionIdentity.AntennaIndex)]
    public sealed partial class WcdmaServingCarrierRssiPerAntennaDescriptor : UtranRssiDescriptorBase
    {
        /// <summary>
        /// Created once by the static initializer, so every Instance caller gets this object.
        /// </summary>
        private static readonly WcdmaServingCarrierRssiPerAntennaDescriptor OneAndOnlyInstance = new WcdmaServingCarrierRssiPerAntennaDescriptor();

        public static WcdmaServingCarrierRssiPerAntennaDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Casting to the nullable-double array contract throws InvalidCastException for any
            // other contract type, so input must match the ContractType attribute.
            return new WcdmaServingCarrierRssiPerAntenna((InformationElementContract<double?[]>)informationElementContract);
        }
    }
}
