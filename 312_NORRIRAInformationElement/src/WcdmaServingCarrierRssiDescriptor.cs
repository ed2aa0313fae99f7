/*
 * Describes the serving-carrier RSSI element to the refinement framework. The attributes declare
 * its nullable-double contract, its radio and WCDMA categories and a min/max single-property
 * accessor. The class exposes one shared instance through Instance.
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
    [ContractType(typeof(InformationElementContract<double?>))]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [MiscCategory(MiscCategory.ActiveSetPerKPIs)]
    [Group(GroupCategory.Common)]
    [Description(InformationElementIdentity.WcdmaServingCarrierRssi)]
    [SinglePropertyAccessor(PropertyAccessorType.MinMax)]
    public sealed partial class WcdmaServingCarrierRssiDescriptor : UtranRssiDescriptorBase
    {
        /// <summary>
        /// Built by the static initializer before Instance is first read, so every caller shares
        /// this object.
        /// </summary>
        private static readonly WcdmaServingCarrierRssiDescriptor oneAndOnlyInstance = new WcdmaServingCarrierRssiDescriptor();
        public static WcdmaServingCarrierRssiDescriptor Instance
        {
            get { return oneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException when the contract is not an
            // InformationElementContract<double?>, the type named in the ContractType attribute.
            return new WcdmaServingCarrierRssi((InformationElementContract<Double?>)informationElementContract);
        }
    }
}
