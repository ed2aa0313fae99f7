namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Windows.Media;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The descriptor for <see cref="WcdmaFingerRscpByPosition"/>.
    /// </summary>
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Group(GroupCategory.Finger)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double>>))]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 0, InformationElementDimensionIdentity.ReceivedSignalCodePowerKey)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 1, InformationElementDimensionIdentity.FingerId)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 2, InformationElementDimensionIdentity.FingerPower)]
    [Description(InformationElementIdentity.WcdmaFingerRscpByPosition)]
    [MeasurementCategory(MeasurementCategory.Wcdma)]
    [MiscCategory(MiscCategory.Power)]
    public sealed partial class WcdmaFingerRscpByPositionDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// The one and only instance.
        /// </summary>
        private static readonly WcdmaFingerRscpByPositionDescriptor OneAndOnlyInstance;

        #region Constructors

        /// <summary>
        /// Initializes static members of the <see cref="WcdmaFingerRscpByPositionDescriptor"/> class.
        /// </summary>
        static WcdmaFingerRscpByPositionDescriptor()
        {
            OneAndOnlyInstance = new WcdmaFingerRscpByPositionDescriptor();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        public static WcdmaFingerRscpByPositionDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Prepare a information element of this type.
        /// </summary>
        /// <returns>The new information element.</returns>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaFingerRscpByPosition((InformationElementContract<IDictionary<int, double>>)informationElementContract);
        }

        /// <summary>
        /// Add units in the descriptor.
        /// </summary>
        protected override void OnAddUnits()
        {
            this.Add(Unit.DecibelmPerUnit, -140, -15, UnitOptions.IsPreferred | UnitOptions.IsDefault);
        }

        /// <summary>
        /// Custom logic for defining ranges.
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-140, -15);
            unitDescriptor.ValueRange.AddSubRange(-140, -100, "Poor", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100, -85, "Medium", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-85, -15, "Good", Colors.Green);
        }

        #endregion
    }
}
