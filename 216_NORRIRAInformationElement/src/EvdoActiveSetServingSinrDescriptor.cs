/*
 * Describes a double-valued element through one shared instance built by the static constructor.
 * Its single unit, Unit.None, spans -30.0 to 15.0 without conversion. OnPrepareUnit sets that span
 * and divides it into five colour-coded bands. The four bands below -9.0 carry the bad label and
 * run from red through orange and yellow to light green; the band from -9.0 upward carries the
 * good label and is green.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EvdoActiveSetServingSinr)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [RadioTechnologyAttribute(RadioTechnology.EVDO)]
    [GroupAttribute(GroupCategory.Signaling)]
    [MiscCategoryAttribute(MiscCategory.Hidden)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.CDMASignalToInterferenceRatio)]
    public sealed partial class EvdoActiveSetServingSinrDescriptor :
    ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Assigned once in the static constructor; Instance returns it to every caller.
        /// </summary>
        private static readonly EvdoActiveSetServingSinrDescriptor OneAndOnlyInstance;

        public static EvdoActiveSetServingSinrDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.None, -30.0, 15.0, UnitOptions.Indicative | UnitOptions.NoConversion);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-30.0, 15.0);
            // Neighbouring bands share their end points and together cover the whole -30.0 to 15.0
            // range. For example, -20.0 lies in the -24.0 to -19.0 band, which is orange.
            unitDescriptor.ValueRange.AddSubRange(-30.0, -24.0, Strings.Norrira.IelDescriptor_ValueRangeBad, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-24.0, -19.0, Strings.Norrira.IelDescriptor_ValueRangeBad, Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-19.0, -14.0, Strings.Norrira.IelDescriptor_ValueRangeBad, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-14.0, -9.0, Strings.Norrira.IelDescriptor_ValueRangeBad, Colors.LightGreen);
            // This is the only band with the good label, so 0.0 or 10.0 falls here and shows
            // green.
            unitDescriptor.ValueRange.AddSubRange(-9.0, 15.0, Strings.Norrira.IelDescriptor_ValueRangeGood, Colors.Green);
        }

        static EvdoActiveSetServingSinrDescriptor()
        {
            OneAndOnlyInstance = new EvdoActiveSetServingSinrDescriptor();
        }
    }
}
