/*
 * Describes the VSQI element as a double with one undefined unit, a 0 to 5 value range split into
 * five labelled and coloured quality bands, and a single shared instance.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.AppStreamingVsqi)]
    [SinglePropertyAccessor(int.MaxValue, "StreamingVsqi", PropertyAccessorType.Double)]
    [MeasurementCategory(MeasurementCategory.RF)]
    [MiscCategory(MiscCategory.Internal)]
    public sealed partial class StreamingVsqiDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private const string InformationElementName = "StreamingVsqi";

        private static readonly StreamingVsqiDescriptor m_instance;

        public static StreamingVsqiDescriptor Instance
        {
            get { return m_instance; }
        }

        protected override void OnAddUnits()
        {
            // Only the undefined unit is registered, and its flags let it be hidden yet still be
            // reached.
            Add(Unit.Undefined, UnitOptions.AccessibleIfHidden | UnitOptions.CanBeHidden);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Each band ends where the next one starts, so the five bands cover 0 to 5 without
            // gaps; for example, 3.0 falls in Fair.
            unitDescriptor.ValueRange.Set(0, 5);
            unitDescriptor.ValueRange.AddSubRange(0, 1.5, "Bad", Color.FromRgb(127, 0, 0));
            unitDescriptor.ValueRange.AddSubRange(1.5, 2.5, "Poor", Color.FromRgb(255, 0, 0));
            unitDescriptor.ValueRange.AddSubRange(2.5, 3.5, "Fair", Color.FromRgb(255, 255, 0));
            unitDescriptor.ValueRange.AddSubRange(3.5, 4.5, "Good", Color.FromRgb(0, 255, 0));
            unitDescriptor.ValueRange.AddSubRange(4.5, 5.0, "Excellent", Color.FromRgb(0, 127, 0));
        }

        static StreamingVsqiDescriptor()
        {
            // Built once per type, before Instance is first read.
            m_instance = new StreamingVsqiDescriptor();
        }
    }
}
