namespace NORRIRA.InformationElement
{
    #region Using directives

    using System.Windows.Media;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    #endregion

    /// <summary>
    ///     Class used for describing the CdmaTxPilotPower information element
    /// </summary>
    [Description(InformationElementIdentity.CdmaTxPilotPower)]
    [RadioTechnology(RadioTechnology.GsmCdma)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]  
    [MiscCategory(MiscCategory.Radio)]
    [Group(GroupCategory.RxParameters)]
    [MeasurementCategory(MeasurementCategory.Cdma)]
    public sealed partial class CdmaTxPilotPowerDescriptor : ConcreteInformationElementDescriptor<double>
    {
        #region Static Fields

        private static readonly CdmaTxPilotPowerDescriptor OneAndOnlyInstance = new CdmaTxPilotPowerDescriptor();

        #endregion

        #region Properties

        /// <summary>
        ///     Accessor method for retrieving the one and only instance of this information element descriptor
        /// </summary>
        public static CdmaTxPilotPowerDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
        #endregion

        #region Protected Methods

        /// <summary>
        ///     Method called when available units should be added to this information element descriptor
        /// </summary>
        protected override void OnAddUnits()
        {
            // The DBm unit is both absolute and relative (if the sets value is relative regardless of unit multiplication)
            Add(Unit.Dbm, -127, 36, UnitOptions.Relative | UnitOptions.Absolute);
        }
        /// <summary>
        ///     Method called after an added unit has been prepared
        /// </summary>
        /// <param name="unitDescriptor">
        ///     The descriptor for the prepared unit
        /// </param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // First, set the minimum and maximum value to the defaults
            unitDescriptor.ValueRange.Set(-127, 36);

            // Then, add some distinct colored sub ranges, from -127 to 36
            unitDescriptor.ValueRange.AddSubRange(-127, -90, Colors.Gray, Colors.Red);

            unitDescriptor.ValueRange.AddSubRange(-90, -60, Colors.Gray, Colors.Orange);

            unitDescriptor.ValueRange.AddSubRange(-60, -30, Colors.Gray, Colors.Yellow);

            unitDescriptor.ValueRange.AddSubRange(-30, 0, Colors.Gray, Colors.LightGreen);

            unitDescriptor.ValueRange.AddSubRange(0, 36, Colors.Gray, Colors.Green);
        }
        #endregion
    }
}
