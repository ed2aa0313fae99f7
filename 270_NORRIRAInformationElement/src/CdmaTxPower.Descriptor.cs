namespace NORRIRA.InformationElement
{
    #region Using directives

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using System.Windows.Media;

    #endregion

    /// <summary>
    ///     Class used for describing the CdmaTxPower information element
    /// </summary>
    [Description(InformationElementIdentity.CdmaTxPower)]
    [RadioTechnology(RadioTechnology.GsmCdma)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    [MiscCategory(MiscCategory.Radio)]
    public sealed partial class CdmaTxPowerDescriptor : ConcreteInformationElementDescriptor<short>
    {
        #region Static Fields

        private static readonly CdmaTxPowerDescriptor OneAndOnlyInstance = new CdmaTxPowerDescriptor();

        #endregion

        #region Properties

        /// <summary>
        ///     Accessor method for retrieving the one and only instance of this information element descriptor
        /// </summary>
        public static CdmaTxPowerDescriptor Instance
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
            Add(Unit.Dbm, (short)-127, (short)36, UnitOptions.Relative | UnitOptions.Absolute);  
        }
        /// <summary>
        ///     Method called after an added unit has been prepared
        /// </summary>
        /// <param name="unitDescriptor">
        ///     The descriptor for the prepared unit
        /// </param>
        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            // First, set the minimum and maximum value to the defaults
            unitDescriptor.ValueRange.Set((short)-127, (short)36);

            // Then, add some distinct colored sub ranges, from -127 to 36
            unitDescriptor.ValueRange.AddSubRange((short)-127, (short)-90, Colors.Gray, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange((short)-90, (short)-60, Colors.Gray, Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange((short)-60, (short)-30, Colors.Gray, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange((short)-30, (short)0, Colors.Gray, Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange((short)0, (short)36, Colors.Gray, Colors.Green);
        }
        #endregion
    }
}
