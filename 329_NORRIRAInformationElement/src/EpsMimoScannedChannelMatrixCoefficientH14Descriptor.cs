/*
 * Supplies the framework with this element's description through attributes and one shared
 * instance. Values are doubles read per event column, tagged with EPS and an undefined measurement
 * category. Unit.None is the only unit added, with bounds 0 to 100 and the Normalized and Linear10
 * options. When a unit descriptor is prepared, its value range is set to the same 0 to 100.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;


namespace NORRIRA.InformationElement
{
    [MultiplePropertyAccessor(PropertyAccessorType.Column, InformationElementDimensionIdentity.Event)]
    [MeasurementCategory(MeasurementCategory.Undefined)]
    [RadioTechnology(RadioTechnology.Eps)]
    [Description(InformationElementIdentity.EpsMimoScannedChannelMatrixCoefficientH14)]
    public sealed partial class EpsMimoScannedChannelMatrixCoefficientH14Descriptor : ConcreteInformationElementDescriptor<double>
    {
        #region Private Static Fields

        private static readonly EpsMimoScannedChannelMatrixCoefficientH14Descriptor OneAndOnlyInstance;

        #endregion

        #region Public Static Properties

        public static EpsMimoScannedChannelMatrixCoefficientH14Descriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Protected Override Methods

        protected override void OnAddUnits()
        {
            // These bounds must match the range in OnPrepareUnit, so edit both together.
            Add(Unit.None, 0, 100, UnitOptions.Normalized | UnitOptions.Linear10);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
        }

        #endregion

        #region Private Static Constructors

        /// <summary>
        /// Executes once before the type is first used, so every Instance call returns this same
        /// object.
        /// </summary>
        static EpsMimoScannedChannelMatrixCoefficientH14Descriptor()
        {
            OneAndOnlyInstance = new EpsMimoScannedChannelMatrixCoefficientH14Descriptor();
        }

        #endregion
    }
}
