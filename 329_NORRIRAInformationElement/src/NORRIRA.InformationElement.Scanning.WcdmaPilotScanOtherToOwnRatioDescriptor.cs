namespace NORRIRA.InformationElement
{
    using System.Windows.Media;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using Res.End;
    
    /// <summary>
    /// Provides a WCDMA Pilot Scan Other-to-Own Ratio description.
    /// </summary>
    [MeasurementCategory(MeasurementCategory.Aquisition)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.WcdmaPilotScanOtherToOwnRatio)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Statistics, 0, InformationElementDimensionIdentity.Network0)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Statistics, 1, InformationElementDimensionIdentity.Network14)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Statistics, 2, InformationElementDimensionIdentity.Network15)]
    public sealed partial class WcdmaPilotScanOtherToOwnRatioDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Represents the one and only instance of the <see cref="WcdmaPilotScanOtherToOwnRatioDescriptor"/> class.
        /// </summary>
        private static readonly WcdmaPilotScanOtherToOwnRatioDescriptor OneAndOnlyInstance = new WcdmaPilotScanOtherToOwnRatioDescriptor();

        /// <summary>
        /// Gets the instance of the <see cref="WcdmaPilotScanOtherToOwnRatioDescriptor"/> class.
        /// </summary>
        public static WcdmaPilotScanOtherToOwnRatioDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Called when units has to be added.
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            this.Add(Unit.Default, 0, 10, UnitOptions.None | UnitOptions.Linear);
        }

        /// <summary>
        /// Called when a unit has to be prepared.
        /// </summary>
        /// <param name="unitDescriptor">The unit.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 10);
            unitDescriptor.ValueRange.AddSubRange(0, 1, Unavng.UnavngItem, Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(1, 2, Unavng.UnavngItem, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(2, 10, Unavng.UnavngItem, Colors.Red);
        }
    }
}
