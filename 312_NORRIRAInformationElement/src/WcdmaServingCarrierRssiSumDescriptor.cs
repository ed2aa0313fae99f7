/*
 * Describes the serving-carrier RSSI sum element with a nullable-double contract, radio and WCDMA
 * categories and a min/max single-property accessor. Shared behaviour comes from
 * UtranRssiDescriptorBase, and one instance is exposed through Instance.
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
    [ContractType(typeof(InformationElementContract<Double?>))]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [MiscCategory(MiscCategory.ActiveSetPerKPIs)]
    [Group(GroupCategory.Common)]
    [Description(InformationElementIdentity.WcdmaServingCarrierRssiSum)]
    [SinglePropertyAccessor(PropertyAccessorType.MinMax)]
    public sealed partial class WcdmaServingCarrierRssiSumDescriptor : UtranRssiDescriptorBase
    {
        /// <summary>
        /// Created by the static initializer, so all callers of Instance get the same descriptor.
        /// </summary>
        private static readonly WcdmaServingCarrierRssiSumDescriptor OneAndOnlyInstance = new WcdmaServingCarrierRssiSumDescriptor();

        public static WcdmaServingCarrierRssiSumDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Throws InvalidCastException if handed anything but an
            // InformationElementContract<double?>, the type WcdmaServingCarrierRssiSum.ToContract
            // builds.
            return new WcdmaServingCarrierRssiSum((InformationElementContract<Double?>)informationElementContract);
        }
    }
}
