namespace NORRIRA.InformationElement
{
    using System.Windows.Media;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Defines an descriptor for and information element of type <see cref="double"/>.
    /// </summary>
    [Description(InformationElementIdentity.GsmScannedCarrierToInterference)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultiplePropertyAccessor(PropertyAccessorType.Numeric, InformationElementDimensionIdentity.Index)]
    public sealed partial class GsmScannedCarrierToInterferenceDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly GsmScannedCarrierToInterferenceDescriptor instance = new GsmScannedCarrierToInterferenceDescriptor();

        /// <summary>
        /// Gets a singleton shared instance of this class.
        /// </summary>
        public static GsmScannedCarrierToInterferenceDescriptor Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Adds this <see cref="InformationElementDescriptor{TValue}"/>'s supported
        /// units to the <see cref="InformationElementDescriptor{TValue}.SupportedUnits"/> collection.
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            this.Add(Unit.DecibelGsmRssi, UnitOptions.ConvertAndQuantify);
        }

        /// <summary>
        /// Prepares the specified <see cref="UnitDescriptor{TValue}"/> object.
        /// </summary>
        /// <param name="unitDescriptor">
        /// An <see cref="UnitDescriptor{TValue}"/> object.
        /// </param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-5, 35);
            unitDescriptor.ValueRange.AddSubRange(-5, 5, string.Empty, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(5, 10, string.Empty, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(10, 35, string.Empty, Colors.Green);
        }
    }
}
