namespace NORRIRA.InformationElement
{
    using System.Windows.Media;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Provides a received signal strength description.
    /// </summary>
    [MeasurementCategory(MeasurementCategory.Aquisition)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.WcdmaScannedIo)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Statistics, 1, InformationElementDimensionIdentity.Network1)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Statistics, 0, InformationElementDimensionIdentity.Network0)]
    public sealed partial class WcdmaScannedIoDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Represents the one and only instance of the <see cref="WcdmaScannedIoDescriptor"/> class.
        /// </summary>
        private static readonly WcdmaScannedIoDescriptor MInstance = new WcdmaScannedIoDescriptor();

        /// <summary>
        /// Gets the instance of the <see cref="WcdmaScannedIoDescriptor"/> class.
        /// </summary>
        public static WcdmaScannedIoDescriptor Instance
        {
            get
            {
                return MInstance;
            }
        }

        /// <summary>
        /// Called when units has to be added.
        /// </summary>
        protected override void OnAddUnits()
        {
            this.Add(Unit.Decibel, UnitOptions.None | UnitOptions.Logarithmic);
        }

        /// <summary>
        /// Called when a unit has to be prepared.
        /// </summary>
        /// <param name="unitDescriptor">The unit.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-130, -20);
            unitDescriptor.ValueRange.AddSubRange(-130, -100, Res.End.Unavng.UnavngItem, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100, -85, Res.End.Unavng.UnavngItem, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-85, -20, Res.End.Unavng.UnavngItem, Colors.Green);
        }
    }
}
