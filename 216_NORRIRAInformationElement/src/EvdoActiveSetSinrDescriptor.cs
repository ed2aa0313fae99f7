/*
 * Describes a double-valued element exposed per SinrIndex dimension, through one shared instance
 * from the static constructor. Its unit, Unit.None, spans -30.0 to 15.0 without conversion.
 * OnPrepareUnit splits that span into five bands: four bad-labelled bands below -9.0 coloured red,
 * orange, yellow and light green, and one good-labelled green band from -9.0 to 15.0.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory(MeasurementCategory.Radio)]
    [GroupAttribute(GroupCategory.Signaling)]
    [MiscCategoryAttribute(MiscCategory.Hidden)]
    [MultiplePropertyAccessor(PropertyAccessorType.CDMASignalToInterferenceRatio, InformationElementDimensionIdentity.SinrIndex)]
    [RadioTechnologyAttribute(RadioTechnology.EVDO)]
    [Description(InformationElementIdentity.EvdoActiveSetSinr)]
    public sealed partial class EvdoActiveSetSinrDescriptor :
        ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Built once in the static constructor; every Instance read returns it.
        /// </summary>
        private static readonly EvdoActiveSetSinrDescriptor OneAndOnlyInstance;

        public static EvdoActiveSetSinrDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // These bounds repeat the span set in OnPrepareUnit, so the two need to change
            // together.
            Add(Unit.None, -30.0, 15.0, UnitOptions.Indicative | UnitOptions.NoConversion);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-30.0, 15.0);
            // Bands meet at shared end points and cover -30.0 to 15.0 with no gap. For example,
            // -27.0 falls in this red band and -16.0 falls in the yellow one.
            unitDescriptor.ValueRange.AddSubRange(-30.0, -24.0, Strings.Norrira.IelDescriptor_ValueRangeBad, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-24.0, -19.0, Strings.Norrira.IelDescriptor_ValueRangeBad, Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-19.0, -14.0, Strings.Norrira.IelDescriptor_ValueRangeBad, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-14.0, -9.0, Strings.Norrira.IelDescriptor_ValueRangeBad, Colors.LightGreen);
            // This is the only good-labelled band, so any value from -9.0 up to 15.0, such as 3.0,
            // is shown green.
            unitDescriptor.ValueRange.AddSubRange(-9.0, 15.0, Strings.Norrira.IelDescriptor_ValueRangeGood, Colors.Green);
        }

        static EvdoActiveSetSinrDescriptor()
        {
            OneAndOnlyInstance = new EvdoActiveSetSinrDescriptor();
        }
    }
}
