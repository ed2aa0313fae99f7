/*
 * Describes WifiRssi as a Wi-Fi radio measurement with one value per Channel, carried in contracts
 * as an array of nullable doubles. It sets up a dBm unit from -110 to 25 with three coloured
 * bands, and one shared instance is reached through Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using System.Windows.Media;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.Wifi)]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    [Description(InformationElementIdentity.WiFi_Rssi)]
    [MultiplePropertyAccessor(PropertyAccessorType.Default, InformationElementDimensionIdentity.Channel)]
    [ContractType(typeof (InformationElementContract<double?[]>))]
    public sealed partial class WifiRssiDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly WifiRssiDescriptor OneAndOnlyInstance;

        public static WifiRssiDescriptor Instance
        {
            get
            {
                return WifiRssiDescriptor.OneAndOnlyInstance;
            }
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast requires an InformationElementContract<double?[]>, as the ContractType
            // attribute states; other contract types throw InvalidCastException.
            return (InformationElement)new WifiRssi((InformationElementContract<double?[]>)informationElementContract);
        }

        protected override void OnAddUnits()
        {
            this.Add(Unit.Dbm, -110.0, 25.0, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-110.0, 25.0);
            // Bands run upward from the weakest signal: -95 dBm falls in the red band labelled
            // High range, -80 dBm in Medium range yellow and -60 dBm in Normal green. The edges
            // -85 and -75 are shared, and ValueRange decides which band owns them.
            unitDescriptor.ValueRange.AddSubRange(-110.0, -85.0, "High range", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-85.0, -75.0, "Medium range", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-75.0, 25.0, "Normal", Colors.Green);
        }

        static WifiRssiDescriptor()
        {
            WifiRssiDescriptor.OneAndOnlyInstance = new WifiRssiDescriptor();
        }
    }
}
