/*
 * Describes the EvdoPowerRatioAckPilot element as one Int32 accessor over a 16-bit value, with
 * decibels as its only unit and a colour-coded range from -20 to 20.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Windows.Media;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [RadioTechnology(RadioTechnology.EVDO)]
    [Description(InformationElementIdentity.EvdoPowerRatioAckPilot)]
    public sealed partial class EvdoPowerRatioAckPilotDescriptor : ConcreteInformationElementDescriptor<Int16>
    {
        private static readonly EvdoPowerRatioAckPilotDescriptor OneAndOnlyInstance = new EvdoPowerRatioAckPilotDescriptor();

        public static EvdoPowerRatioAckPilotDescriptor Instance 
        { 
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // Registers decibels as the default and linear unit, spanning -20 to 20.
            this.Add(Unit.Decibel, -20, 20, UnitOptions.IsDefault | UnitOptions.IsLinear);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            // The value range matches the unit span and is then split into five 8 dB bands, with
            // lower ratios labelled better: -20 to -12 is green excellent, up to -4 is light green
            // good, up to 4 is yellow fair, up to 12 is orange poor, and up to 20 is red very
            // poor.
            unitDescriptor.ValueRange.Set(-20, 20);

            unitDescriptor.ValueRange.AddSubRange(-20, -12, "TXT_INFORMATIONSTORE_COLOR_EXCELLENT", Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(-12, -4, "TXT_INFORMATIONSTORE_COLOR_GOOD", Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(-4, 4, "TXT_INFORMATIONSTORE_COLOR_FAIR", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(4, 12, "TXT_INFORMATIONSTORE_COLOR_POOR", Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(12, 20, "TXT_INFORMATIONSTORE_COLOR_VERY_POOR", Colors.Red);
        }
    }
}
