/*
 * Describes the TdscdmaNeighborPccpchEcNo element through its attributes and shares one descriptor
 * via Instance. It rebuilds elements from double?[] contracts and sets a single dB scale with
 * three coloured bands.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using System.Windows.Media;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.NeighboringTdscdmaPccpchEcNo)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MultiplePropertyAccessor(PropertyAccessorType.FromContract, InformationElementDimensionIdentity.CarrierRssi)]
    [MiscCategory(MiscCategory.TransmitPilotChannelPower)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class TdscdmaNeighborPccpchEcNoDescriptor : ConcreteInformationElementDescriptor<double>
    {
        public static TdscdmaNeighborPccpchEcNoDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// Created at type initialisation; Instance returns it to every caller.
        /// </summary>
        private static readonly TdscdmaNeighborPccpchEcNoDescriptor OneAndOnlyInstance = new TdscdmaNeighborPccpchEcNoDescriptor();

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException unless the contract is an
            // InformationElementContract<double?[]>, the type named in ContractType.
            return new TdscdmaNeighborPccpchEcNo((InformationElementContract<double?[]>)informationElementContract);
        }

        protected override void OnAddUnits()
        {
            Add(Unit.Db, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The scale spans -30 to 0 dB and the sub-ranges split it at -15 and -10, so -20 lands
            // in the red band and -5 in the green one.
            unitDescriptor.ValueRange.Set(-30, 0);
            unitDescriptor.ValueRange.AddSubRange(-30, -15, "Poor", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-15, -10, "Poor", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-10, 0, "Good", Colors.Green);
        }
    }
}
