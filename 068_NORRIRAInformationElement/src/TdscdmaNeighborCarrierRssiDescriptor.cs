/*
 * Describes the TdscdmaNeighborCarrierRssi element through its attributes and exposes one shared
 * descriptor through Instance. It rebuilds elements from contracts carrying double?[] and sets up
 * a dBm scale with coloured bands.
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
    [Description(InformationElementIdentity.NeighboringTdscdmaCarrierRssi)]
    [MultiplePropertyAccessor(PropertyAccessorType.FromContract, InformationElementDimensionIdentity.CarrierRssi)]
    [MiscCategory(MiscCategory.TransmitPilotChannelPower)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class TdscdmaNeighborCarrierRssiDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Instance returns the static field created when the type is initialised, so every caller
        /// gets the same object.
        /// </summary>
        public static TdscdmaNeighborCarrierRssiDescriptor Instance => OneAndOnlyInstance;

        private static readonly TdscdmaNeighborCarrierRssiDescriptor OneAndOnlyInstance = new TdscdmaNeighborCarrierRssiDescriptor();

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException if the contract is not an
            // InformationElementContract<double?[]>, the type named by the ContractType attribute.
            return new TdscdmaNeighborCarrierRssi((InformationElementContract<double?[]>)informationElementContract);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The full scale runs from -131 to 25 dBm and the three sub-ranges cover it, so a
            // reading of -90 lies in the red band and -30 in the green one.
            unitDescriptor.ValueRange.Set(-131, 25);
            unitDescriptor.ValueRange.AddSubRange(-131, -80, "Poor", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-80, -45, "Poor", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-45, 25, "Good", Colors.Green);
        }
        
        protected override void OnAddUnits()
        {
            Add(Unit.Dbm, UnitOptions.Default);
        }
    }
}
