using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using Other = NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    [MultidimensionalPropertyAccessor(Other::PropertyAccessorType.Multidimensional, 0, InformationElementDimensionIdentity.UarfcnDimension)]
    [MultidimensionalPropertyAccessor(Other::PropertyAccessorType.Multidimensional, 1, InformationElementDimensionIdentity.PilotDimension)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Other::Description(InformationElementIdentity.WcdmaScannedAggregatedEbIo)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    public sealed partial class WcdmaScannedAggregatedEbIoDescriptor
        :
        ConcreteInformationElementDescriptor<double>
    {
        #region Public Interface

        /// <summary>
        /// Provides the one and only instance of this class.
        /// </summary>
        public static WcdmaScannedAggregatedEbIoDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #endregion

        #region Protected Interface

        /// <summary>
        /// Creates information element units.
        /// </summary>
        /// <remarks>
        /// Derived classes would typically call <see cref="ConcreteInformationElementDescriptor{TValue}.Add(NORRIRA.DataModel.Unit,double,double,NORRIRA.DataModel.UnitOptions)" />
        /// one or more times to setup
        /// one or more units for their information  element. 
        /// The range values specified for each unit 
        /// are what the <see cref="ConcreteInformationElementDescriptor{TValue}"/> instance uses by default
        /// when it invokes <see cref="OnPrepareUnit"/>.
        /// </remarks>
        protected sealed override void OnAddUnits()
        {
            Add(Unit.Decibel, -10, 21, UnitOptions.ReadOnly);
        }

        /// <summary>
        /// Prepares a unit for use. 
        /// </summary>
        /// <param name="unitDescriptor">
        /// The unit decriptor.
        /// </param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {            
            unitDescriptor.ValueRange.Set(-10, 21);
            unitDescriptor.ValueRange.AddSubRange(-10, 5, OtherStringTables.RangeLowName, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(5, 10, OtherStringTables.RangeMidName, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(10, 21, OtherStringTables.RangeHighName, Colors.Green);
        }

        #endregion

        #region Implementation

        // Static initialisation
        static WcdmaScannedAggregatedEbIoDescriptor()
        {
            OneAndOnlyInstance = new WcdmaScannedAggregatedEbIoDescriptor();
        }

        // One and only instance of this class.
        private static readonly WcdmaScannedAggregatedEbIoDescriptor OneAndOnlyInstance;

        #endregion
    }
}
