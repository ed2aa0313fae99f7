/*
 * Describes the hopping-list ARFCN element in the GSM carrier category and restores elements of
 * that type from contracts. Values travel in an Int16?[] contract and are counted, with bounds 0
 * and 1023. OnAddUnits registers the count unit with both bounds marked as known, and
 * OnPrepareUnit writes the same bounds onto a unit descriptor. The accessor attribute reads all
 * values with a Boolean "any" over the GsmHoppingListArfcn dimension. The static constructor
 * builds the single instance that Instance returns.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    #region GsmCarrierToInterferenceHoppingListArfcnDescriptor

    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.Carrier)]
    [MultiplePropertyAccessor(PropertyAccessorType.AllValuesWithBooleanAny, InformationElementDimensionIdentity.GsmHoppingListArfcn)]
    [DescriptionAttribute(InformationElementIdentity.GsmCarrierToInterferenceHoppingListArfcn)]
    [ContractType(typeof(InformationElementContract<Int16?[]>))]
    public sealed partial class GsmCarrierToInterferenceHoppingListArfcnDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Private Members

        #region Global
        #region Fields
        /// <summary>
        /// Readonly, so it is assigned once, in the static constructor.
        /// </summary>
        private static readonly GsmCarrierToInterferenceHoppingListArfcnDescriptor OneAndOnlyInstance;
        #endregion

        #region Constructors/Destructors
        #endregion

        #region Methods
        #endregion
        #endregion
        #endregion

        #region Protected Members
        #region Intitializing
        #endregion

        #region Methods
        #endregion

        #region Overrides
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // This cast matches the ContractType attribute; any other runtime contract type throws
            // InvalidCastException.
            return new GsmCarrierToInterferenceHoppingListArfcn((InformationElementContract<Int16?[]>)contract);
        }
        protected override void OnAddUnits()
        {
            // The base class works in int while the contract holds Int16; Int16 reaches 32767, so
            // the upper bound 1023 fits in the narrower type without loss.
            Add(Unit.Count, 0, 1023, UnitOptions.KnownRangeMin | UnitOptions.KnownRangeMax);
        }
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Repeats the bounds passed to Add in OnAddUnits; if one pair changes and the other
            // does not, the registered unit and the prepared range disagree.
            unitDescriptor.ValueRange.Set(0, 1023);
        }
        #endregion
        #endregion

        #region Public Members
        #region Global

        #region Properties
        public static GsmCarrierToInterferenceHoppingListArfcnDescriptor Instance { get { return OneAndOnlyInstance; } }
        #endregion

        #region Constructors/Destructors
        /// <summary>
        /// Suppresses the CA1810 analysis warning raised because the field is set in a static
        /// constructor instead of inline.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Prototype")]
        static GsmCarrierToInterferenceHoppingListArfcnDescriptor()
        {
            OneAndOnlyInstance = new GsmCarrierToInterferenceHoppingListArfcnDescriptor();
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
