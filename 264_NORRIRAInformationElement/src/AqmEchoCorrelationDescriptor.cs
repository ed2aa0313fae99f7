/*
 * Describes the unitless echo-correlation speech-quality value as a double. A single shared
 * descriptor registers one unit with the limits 0 and 5. OnPrepareUnit then splits that range into
 * four coloured quality bands for the unit descriptor it receives.
 */
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.AqmEchoCorrelation)]
    [MiscCategory(MiscCategory.SpeechQuality)]
    [Group(GroupCategory.None)]
    [MeasurementCategory(MeasurementCategory.Single)]
    [SinglePropertyAccessor(PropertyAccessorType.Number)]
    public sealed partial class AqmEchoCorrelationDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Created once during type initialisation, so Instance hands out this same object on every
        /// call.
        /// </summary>
        private static readonly AqmEchoCorrelationDescriptor OneAndOnlyInstance = new AqmEchoCorrelationDescriptor();
        public static AqmEchoCorrelationDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            Add(Unit.None, 0, 5, UnitOptions.AllowToBeDiagramParameter | UnitOptions.AllowCompareDiagram);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 5);
            // The four bands cover 0 to 5 without gaps or overlaps. For example, a reading of 3.0
            // lies in the light-green fair band and 4.2 in the green excellent band.
            unitDescriptor.ValueRange.AddSubRange(0, 1.5, "Very poor echo path", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(1.5, 2.5, "Bad echo path", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(2.5, 3.5, "Fair echo path", Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(3.5, 5, "Excellent echo path", Colors.Green);
        }
    }
}
