/*
 * Describes the TD-SCDMA scan RSSI element in dBm only, with a double?[] contract read per cell
 * frequency band indicator; the range covers -131 to 25 dBm and is split into three coloured
 * sub-ranges for display.
 */
using System.Windows.Media;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory(MeasurementCategory.RadioInformation)]
    [RadioTechnology(RadioTechnology.TDSCDMA)]
    [Description(InformationElementIdentity.TdscdmaRssiScanRssi)]
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.CellFrequencyBandIndicator)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class TdscdmaRssiScanRssiDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly TdscdmaRssiScanRssiDescriptor OneAndOnlyInstance;
        public static TdscdmaRssiScanRssiDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast expects the double?[] contract named in ContractType; any other type throws
            // InvalidCastException.
            return new TdscdmaRssiScanRssi((InformationElementContract<double?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            Add(Unit.dBm, -131, 25, UnitOptions.Optimal);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The three bands share their end points: -131 to -80 is red and -80 to -45 is yellow,
            // both labelled with the poor text, and -45 to 25 is green with the good text; e.g.
            // -60 dBm falls in the yellow band.
            unitDescriptor.ValueRange.Set(-131, 25);
            unitDescriptor.ValueRange.AddSubRange(-131, -80, UIResources.PoorText, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-80, -45, UIResources.PoorText, Colors.Yellow); 
            unitDescriptor.ValueRange.AddSubRange(-45, 25, UIResources.GoodText, Colors.Green);
        }

        static TdscdmaRssiScanRssiDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaRssiScanRssiDescriptor();
        }
    }
}
