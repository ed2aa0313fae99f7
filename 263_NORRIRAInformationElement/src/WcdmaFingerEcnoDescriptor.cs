/*
 * Describes the WCDMA finger Ec/No information element to the refinement framework, using the same
 * three accessor dimensions as the by-position descriptor. Its contract is an int-keyed dictionary
 * of nullable doubles, so a finger can carry no value. One shared instance is created in the
 * static constructor and exposed through Instance. FromContract rebuilds a WcdmaFingerEcNo from
 * the contract, and the two unit hooks register a preferred dB unit bounded by EcNo's limits and
 * split that range into coloured bands.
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
    /// The descriptor for WCDMA finger EcNo.
    /// </summary>
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Group(GroupCategory.Finger)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double?>>))]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 0, InformationElementDimensionIdentity.ReceivedSignalCodePowerKey)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 1, InformationElementDimensionIdentity.FingerId)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Get, 2, InformationElementDimensionIdentity.FingerEcNo)]
    [Description(InformationElementIdentity.WcdmaFingerEcNo)]
    [MeasurementCategory(MeasurementCategory.Wcdma)]
    [MiscCategory(MiscCategory.Power)]
    public sealed partial class WcdmaFingerEcNoDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// The one and only instance.
        /// </summary>
        private static readonly WcdmaFingerEcNoDescriptor OneAndOnlyInstance;

        #region Constructors

        /// <summary>
        /// Initializes static members of the <see cref="WcdmaFingerEcNoDescriptor"/> class.
        /// </summary>
        static WcdmaFingerEcNoDescriptor()
        {
            OneAndOnlyInstance = new WcdmaFingerEcNoDescriptor();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        public static WcdmaFingerEcNoDescriptor Instance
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
            // The cast targets the nullable-double dictionary named in ContractType. A contract of
            // plain doubles would not match it.
            return new WcdmaFingerEcNo((InformationElementContract<IDictionary<int, double?>>)informationElementContract);
        }

        /// <summary>
        /// Add units in the descriptor.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Both bounds are unwrapped with .Value without any HasValue check. If either
            // conversion yields null, this throws InvalidOperationException instead of skipping
            // the unit.
            this.Add(Unit.DecibelPerUnit, EcNo.MinValue.ToDouble(Unit.DecibelPerUnit).Value, EcNo.MaxValue.ToDouble(Unit.DecibelPerUnit).Value, UnitOptions.IsPreferred);
        }

        /// <summary>
        /// Custom logic for defining ranges.
        /// </summary>
        /// <param name="unitDescriptor">The unit descriptor.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The overall range comes from the same EcNo limits as OnAddUnits, so the unit bounds
            // and the value range agree.
            unitDescriptor.ValueRange.Set(
                EcNo.MinValue.ToDouble(Unit.DecibelPerUnit).Value,
                EcNo.MaxValue.ToDouble(Unit.DecibelPerUnit).Value);
            // The band edges are -15 and -10 dB. For example, -16 dB is Poor, -15 dB sits on the
            // Poor/Medium edge, and -8 dB is Good.
            unitDescriptor.ValueRange.AddSubRange(EcNo.MinValue.ToDouble(Unit.DecibelPerUnit).Value, -15, "Poor", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-15, -10, "Medium", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-10, EcNo.MaxValue.ToDouble(Unit.DecibelPerUnit).Value, "Good", Colors.Green);
        }

        #endregion
    }
}
