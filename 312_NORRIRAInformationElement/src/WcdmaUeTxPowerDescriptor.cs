/*
 * Describes WcdmaUeTxPower as a single-valued WCDMA radio measurement in dBm. It declares a unit
 * from -60 to 44 dBm and colours that span in three bands for display. FromContract turns a double
 * contract back into an element, and one instance is shared through Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using System.Windows.Media;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    [ContractType(typeof (InformationElementContract<double>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Default)]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    [Group(GroupCategory.Default)]
    [Description(InformationElementIdentity.WcdmaUeTxPower)]
    [SinglePropertyAccessor(PropertyAccessorType.Default)]
    public sealed partial class WcdmaUeTxPowerDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly WcdmaUeTxPowerDescriptor OneAndOnlyInstance;

        public static WcdmaUeTxPowerDescriptor Instance
        {
            get
            {
                return WcdmaUeTxPowerDescriptor.OneAndOnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            // These bounds match the ValueRange set in OnPrepareUnit; changing one without the
            // other leaves them out of step.
            this.Add(Unit.Dbm, -60.0, 44.0, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-60.0, 44.0);
            // The bands meet at 0 and 10 and together cover the whole range. For example, -20 dBm
            // falls in Normal green, 5 dBm in Medium yellow and 30 dBm in High red; ValueRange
            // decides which band owns a shared edge.
            unitDescriptor.ValueRange.AddSubRange(-60.0, 0.0, "Normal", Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(0.0, 10.0, "Medium range", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(10.0, 44.0, "High range", Colors.Red);
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return (InformationElement) new WcdmaUeTxPower((InformationElementContract<double>) informationElementContract);
        }

        static WcdmaUeTxPowerDescriptor()
        {
            WcdmaUeTxPowerDescriptor.OneAndOnlyInstance = new WcdmaUeTxPowerDescriptor();
        }
    }
}
