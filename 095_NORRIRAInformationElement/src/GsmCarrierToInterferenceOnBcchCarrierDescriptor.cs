/*
 * Describes the BCCH-carrier carrier-to-interference element and restores elements of that type
 * from contracts. The element holds a single double? contract value, uses an arithmetic-mean
 * single-property accessor, and has a Ratio unit with bounds -5 and 35. OnAddUnits registers that
 * unit with both bounds marked as known, and OnPrepareUnit applies the same bounds to a unit
 * descriptor. The static constructor builds the only instance, which Instance returns.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    #region GsmCarrierToInterferenceOnBcchCarrierDescriptor

    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.Carrier)]
    [SinglePropertyAccessor(PropertyAccessorType.ArithmeticMeanValue)]
    [DescriptionAttribute(InformationElementIdentity.GsmCarrierToInterferenceOnBcchCarrier)]
    [ContractType(typeof(InformationElementContract<double?>))]
    public sealed partial class GsmCarrierToInterferenceOnBcchCarrierDescriptor : ConcreteInformationElementDescriptor<double>
    {
        #region Private Members
        #region Global
        #region Fields
        /// <summary>
        /// Readonly, so the static constructor assigns it exactly once.
        /// </summary>
        private static readonly GsmCarrierToInterferenceOnBcchCarrierDescriptor OneAndOnlyInstance;
        #endregion
        #endregion
        #endregion

        #region Protected Members
        #region Overrides
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast matches the ContractType attribute, which here is a scalar double? rather
            // than an array; any other runtime contract type throws InvalidCastException.
            return new GsmCarrierToInterferenceOnBcchCarrier((InformationElementContract<double?>)contract);
        }
        protected override void OnAddUnits()
        {
            // The flags are combined in the opposite order from the ARFCN descriptors, but bitwise
            // OR gives the same value either way. The lower bound is negative, so values from -5
            // up to 0 are inside the range.
            Add(Unit.Ratio, -5, 35, UnitOptions.KnownRangeMax | UnitOptions.KnownRangeMin);
        }
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Must stay equal to the bounds in OnAddUnits; otherwise the registered unit and the
            // prepared range disagree.
            unitDescriptor.ValueRange.Set(-5, 35);
        }
        #endregion
        #endregion

        #region Public Members
        #region Global

        #region Properties
        public static GsmCarrierToInterferenceOnBcchCarrierDescriptor Instance { get { return OneAndOnlyInstance; } }
        #endregion

        #region Constructors/Destructors
        /// <summary>
        /// Suppresses the CA1810 analysis warning raised because the field is set in a static
        /// constructor.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Prototype")]
        static GsmCarrierToInterferenceOnBcchCarrierDescriptor()
        {
            OneAndOnlyInstance = new GsmCarrierToInterferenceOnBcchCarrierDescriptor();
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
