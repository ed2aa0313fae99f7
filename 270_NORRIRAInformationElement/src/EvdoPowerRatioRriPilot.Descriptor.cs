using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The descriptor of EVDO power ratio RRI pilot.
    /// </summary>
    [Group(GroupCategory.Today)]
    [Description(InformationElementIdentity.EvdoPowerRatioRriPilot)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [MeasurementCategory(MeasurementCategory.Layer1)]
    [MiscCategory(MiscCategory.Evdo)]
    [SinglePropertyAccessor(PropertyAccessorType.All)]
    public sealed partial class EvdoPowerRatioRriPilotDescriptor : ConcreteInformationElementDescriptor<short>
    {
        private static readonly EvdoPowerRatioRriPilotDescriptor OneAndOnlyInstance = new EvdoPowerRatioRriPilotDescriptor();

        /// <summary>
        /// Gets the static information of <see cref="EvdoPowerRatioRriPilot"/>.
        /// </summary>
        /// <value>The static information of <see cref="EvdoPowerRatioRriPilot"/>.</value>
        public static EvdoPowerRatioRriPilotDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Called when constructor needs to add units.
        /// </summary>
        protected override void OnAddUnits()
        {
            this.Add(Unit.Default, -20, 20, UnitOptions.All);
        }

        /// <summary>
        /// Called when constructor needs to prepare a unit.
        /// </summary>
        /// <param name="unitDescriptor">The unit to prepare.</param>
        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-20, 20);
            unitDescriptor.ValueRange.AddSubRange(-20, -12, string.Empty, Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(-12, -4, string.Empty, Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(-4, 4, string.Empty, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(4, 12, string.Empty, Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(12, 20, string.Empty, Colors.Red);
        }
    }
}
