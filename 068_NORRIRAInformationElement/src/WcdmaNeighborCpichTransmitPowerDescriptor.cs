/*
 * Registers WcdmaNeighborCpichTransmitPower with the framework with an Int16[] contract. It is
 * indexed by neighbor set index through a Many accessor, not the Element accessor of the RSCP and
 * EcNo descriptors. The single instance is made in the static constructor and returned by
 * Instance.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaNeighborCpichTransmitPower)]
    [MiscCategory(MiscCategory.Utran)]
    [Group(GroupCategory.CpichRscpReport)]
    [MultiplePropertyAccessor(PropertyAccessorType.Many, InformationElementDimensionIdentity.NeighborSetIndex)]
    [ContractType(typeof(InformationElementContract<Int16[]>))]
    [MeasurementCategory(MeasurementCategory.Category_0Measurements)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    public sealed partial class WcdmaNeighborCpichTransmitPowerDescriptor : UtranCpichTxPowerDescriptorBase
    {
        /// <summary>
        /// Readonly, so only the static constructor can assign it.
        /// </summary>
        private static readonly WcdmaNeighborCpichTransmitPowerDescriptor OneAndOnlyInstance;

        public static WcdmaNeighborCpichTransmitPowerDescriptor Instance
        {
            get { return WcdmaNeighborCpichTransmitPowerDescriptor.OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The Int16[] cast matches ContractType; other contract types make it throw
            // InvalidCastException.
            return new WcdmaNeighborCpichTransmitPower((InformationElementContract<Int16[]>)informationElementContract);
        }

        static WcdmaNeighborCpichTransmitPowerDescriptor()
        {
            WcdmaNeighborCpichTransmitPowerDescriptor.OneAndOnlyInstance = new WcdmaNeighborCpichTransmitPowerDescriptor();
        }
    }
}
