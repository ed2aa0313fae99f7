/*
 * Describes the Evdo active set predicted SINR element as a double in dB, exposed through a single
 * value-range accessor. The static constructor builds one shared descriptor, which Instance
 * returns. OnAddUnits registers the dB unit with its bounds, and OnPrepareUnit gives that unit a
 * colored scale.
 */
namespace NORRIRA.InformationElement
{
    using System.Windows.Media;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MiscCategory(MiscCategory.General), MeasurementCategory(MeasurementCategory.RadioNetwork)]
    [Description(InformationElementIdentity.EvdoActiveSetPredictedSinr), RadioTechnology(RadioTechnology.Evdo)]
    [Group(GroupCategory.Radio), SinglePropertyAccessor(PropertyAccessorType.ValueRange)]
    public sealed partial class EvdoActiveSetPredictedSinrDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Set once by the static constructor, so every caller of Instance gets the same
        /// descriptor.
        /// </summary>
        private static readonly EvdoActiveSetPredictedSinrDescriptor OneAndOnlyInstance;

        public static EvdoActiveSetPredictedSinrDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static EvdoActiveSetPredictedSinrDescriptor()
        {
            OneAndOnlyInstance = new EvdoActiveSetPredictedSinrDescriptor();
        }

        protected override void OnAddUnits()
        {
            // Registers dB with bounds of -30 to 15, the same range that OnPrepareUnit sets, and
            // marks it DefaultNotAvailable.
            Add(Unit.Db, -30d, 15d, UnitOptions.DefaultNotAvailable);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The five sub-ranges below cover -30 to 15 without gaps, each starting where the
            // previous one ends. For example, -20 dB lies between -24 and -19 and is shown orange,
            // while anything from -9 up to 15 is green.
            unitDescriptor.ValueRange.Set(-30, 15);
            unitDescriptor.ValueRange.AddSubRange(-30, -24, Unit.Db.ToString(), Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-24, -19, Unit.Db.ToString(), Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-19, -14, Unit.Db.ToString(), Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-14, -9, Unit.Db.ToString(), Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(-9, 15, Unit.Db.ToString(), Colors.Green);
        }
    }
}
