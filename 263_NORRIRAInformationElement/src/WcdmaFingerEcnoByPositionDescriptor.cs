/*
 * Describes the WCDMA finger Ec/No-by-position information element to the refinement framework.
 * The attributes declare a contract carrying an int-keyed dictionary of non-nullable doubles and
 * three read-only accessor dimensions. A single instance is built once by the static constructor
 * and handed out through Instance. FromContract turns an incoming contract back into a
 * WcdmaFingerEcNoByPosition, while OnAddUnits and OnPrepareUnit take dB bounds from EcNo.MinValue
 * and EcNo.MaxValue. Both unit hooks skip their work entirely when either bound converts to null.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Windows.Media;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The descriptor for <see cref="WcdmaFingerEcNoByPosition"/>.
    /// </summary>
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Group(GroupCategory.Finger)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double>>))]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 0, InformationElementDimensionIdentity.ReceivedSignalCodePowerKey)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 1, InformationElementDimensionIdentity.FingerId)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 2, InformationElementDimensionIdentity.FingerEcNo)]
    [Description(InformationElementIdentity.WcdmaFingerEcNoByPosition)]
    [MeasurementCategory(MeasurementCategory.Wcdma)]
    [MiscCategory(MiscCategory.Power)]
    public sealed partial class WcdmaFingerEcNoByPositionDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// The one and only instance.
        /// </summary>
        private static readonly WcdmaFingerEcNoByPositionDescriptor OneAndOnlyInstance;

        #region Constructors

        /// <summary>
        /// Initializes static members of the <see cref="WcdmaFingerEcNoByPositionDescriptor"/> class.
        /// </summary>
        static WcdmaFingerEcNoByPositionDescriptor()
        {
            // The runtime runs this once, before the first access to Instance, so every caller
            // shares this one descriptor.
            OneAndOnlyInstance = new WcdmaFingerEcNoByPositionDescriptor();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        public static WcdmaFingerEcNoByPositionDescriptor Instance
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
            // The cast must match the ContractType attribute exactly; a contract of nullable
            // doubles, like the one WcdmaFingerEcNoDescriptor uses, fails this cast with
            // InvalidCastException.
            return new WcdmaFingerEcNoByPosition((InformationElementContract<IDictionary<int, double>>)informationElementContract);
        }

        /// <summary>
        /// Add units in the descriptor.
        /// </summary>
        protected override void OnAddUnits()
        {
            double? minValue = EcNo.MinValue.ToDouble(Unit.DecibelPerUnit);
            double? maxValue = EcNo.MaxValue.ToDouble(Unit.DecibelPerUnit);
            if (minValue.HasValue && maxValue.HasValue)
            {
                this.Add(Unit.DecibelPerUnit, minValue.Value, maxValue.Value, UnitOptions.IsPreferred);
            }
        }

        /// <summary>
        /// Custom logic for defining ranges.
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            double? minValue = EcNo.MinValue.ToDouble(Unit.DecibelPerUnit);
            double? maxValue = EcNo.MaxValue.ToDouble(Unit.DecibelPerUnit);
            if (minValue.HasValue && maxValue.HasValue)
            {
                unitDescriptor.ValueRange.Set(minValue.Value, maxValue.Value);
                // Three colour bands sit inside the overall range and share the edges -15 and -10.
                // For example, -20 dB falls in Poor, -12 dB in Medium and -5 dB in Good.
                unitDescriptor.ValueRange.AddSubRange(minValue.Value, -15, "Poor", Colors.Red);
                unitDescriptor.ValueRange.AddSubRange(-15, -10, "Medium", Colors.Yellow);
                unitDescriptor.ValueRange.AddSubRange(-10, maxValue.Value, "Good", Colors.Green);
            }
        }

        #endregion
    }
}
