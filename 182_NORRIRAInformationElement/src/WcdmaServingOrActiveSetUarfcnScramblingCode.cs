using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Wcdma;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Internal element to store the Wcdma serving or active set UARFCN/scrambling codes.
    /// </summary>
    public sealed partial class WcdmaServingOrActiveSetUarfcnScramblingCode : InternalInformationElement<WcdmaServingOrActiveSetUarfcnScramblingCode, ReadOnlyCollection<WcdmaUarfcnScramblingCode>>
    {
        #region Overriden

        /// <summary>
        /// Indicates whether the received information is valid
        /// </summary>
        /// <param name="key">A key value for which to check validity. Used for indexed properties, such as CellSignalStrength[2].IsValid.</param>
        /// <param name="unit">The value unit to check validity for.</param>
        /// <returns>True if the key is valid and the value is valid, false otherwise.</returns>
        public override bool IsValid(int key, Unit unit)
        {
            // The && short-circuits, so the list is indexed only after base.IsValid has passed for
            // this key and unit.
            return base.IsValid(key, unit) && Value[ConvertKey(key)].Valid;
        }

        /// <summary>
        /// Indicates whether the key is valid.
        /// </summary>
        /// <param name="key">The key to check validity for.</param>
        /// <returns>True if the key is valid, false otherwise.</returns>
        public override bool IsKeyValid(int key)
        {
            // Keys below 1 are rejected before ConvertKey is called, so zero and negative keys
            // never reach the bound check.
            if (!base.IsKeyValid(key) || key < 1)
            {
                return false;
            }

            // The converted index must fall inside the current list. An empty list makes every key
            // invalid.
            return ConvertKey(key) < Value.Count;
        }

        /// <summary>
        /// A string representation of the value of this element.
        /// </summary>
        /// <param name="key">The indexer key.</param>
        /// <param name="unit">The unit to create the string representation for.</param>
        /// <returns>The string representation, or string.Empty if IsValid returns false for the given parameters.</returns>
        public override string ToString(int key, Unit unit)
        {
            // IsValid is checked first, so the indexer is never reached for a key that falls
            // outside the list.
            return IsValid(key, unit) ? Value[ConvertKey(key)].ToString() : string.Empty;
        }
        #endregion Overriden

        #region Methods

        /// <summary>
        /// Searches for a Uarfcn/Scramling code inside Wcdma Serving or Active Set
        /// </summary>
        /// <param name="tempWcdmaUarfcnScramblingCode">Structure containing Uarfcn and Scrambling Code</param>
        /// <returns>-1 if not found, index otherwise</returns>
        public int FindIndexOfScramblingCodeAndUarfcn(WcdmaUarfcnScramblingCode tempWcdmaUarfcnScramblingCode)
        {
            // An element without a value returns -1 without touching Value.
            if (!InContext)
            {
                return -1;
            }

            // Matching uses the item type's equality, and the position of the first match is
            // returned.
            return Value.IndexOf(tempWcdmaUarfcnScramblingCode);
        }

        /// <summary>
        /// Finds the uarfcn in the list for a certain scrambling code.
        /// </summary>
        /// <param name="scramblingCode">Scrambling code to find</param>
        /// <param name="uarfcnIndex">if uarfcn has an index</param>
        /// <returns>UARFCN found else NotValid</returns>
        public Uarfcn FindUarfcnForScramblingCode(ScramblingCode scramblingCode, byte uarfcnIndex = 0)
        {
            // Without a value there is nothing to search, so the method falls through to the
            // invalid result.
            if (InContext)
            {
                foreach (var item in Value)
                {
                    // Both the UARFCN index and the scrambling code must match. With the default
                    // index 0, only entries at index 0 are considered. The first match in list
                    // order wins.
                    if (item.UarfcnIndex == uarfcnIndex && item.ScramblingCode.Equals(scramblingCode))
                    {
                        return item.Uarfcn;
                    }
                }
            }

            // Returned both when the element has no value and when no entry matches.
            return Uarfcn.InvalidValue;
        }

        /// <summary>
        /// Retrieves the 1st Valid uarfcn.
        /// </summary>
        /// <returns>If found the first valid uarfcn otherwise Uarfcn.InvalidValue.</returns>
        public Uarfcn RetrieveFirstValidUarfcn()
        {
            if (InContext)
            {
                // Value is read-only, so it is copied into a List to use Find. The stored
                // collection is not changed.
                List<WcdmaUarfcnScramblingCode> copyElement = new List<WcdmaUarfcnScramblingCode>(Value);

                // Entries are searched in list order, so the first entry whose UARFCN is valid
                // wins even if later ones are also valid.
                WcdmaUarfcnScramblingCode wScramblinngCode = copyElement.Find(wUsc => wUsc.Uarfcn.IsValid);
                // Find returns null when no entry has a valid UARFCN.
                if (wScramblinngCode != null)
                {
                    return wScramblinngCode.Uarfcn;
                }
            }

            return Uarfcn.InvalidValue;
        }

        #endregion
    }

    /// <summary>
    /// Composer base class for WCDMA Serving or active set UARFCN/scrambling codes IE. Wcdma Serving Set : The set of Wcdma radio links and thus Wcdma Base Stations that are connected to the mobile for circuit switched speech service
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode)]
    public abstract class WcdmaServingOrActiveSetUarfcnScramblingCodeComposer : Composer
    {
        #region fields

        /// <summary>
        /// Field for the LatestWcdmaServingOrActiveSetUarfcnScramblingCode property
        /// </summary>
        private WcdmaServingOrActiveSetUarfcnScramblingCode wcdmaServingOrActiveSetUarfcnScramblingCode;

        #endregion fields

        #region Create methods

        /// <summary>
        /// If the new value is different than the LatestWcdmaServingOrActiveSetUarfcnScramblingCode value, sends a new instance of WcdmaServingOrActiveSetUarfcnScramblingCode with the given parameters.
        /// </summary>
        /// <param name="utcTime">The time stamp of the item.</param>
        /// <param name="value">The value of the element</param>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<WcdmaUarfcnScramblingCode> value)
        {
            // Duplicates are removed before comparing and storing, so a repeated entry is not seen
            // as a change. For example, input [A, B, A] becomes [A, B]. If the latest element
            // already holds [A, B], nothing is sent.
            List<WcdmaUarfcnScramblingCode> distinctValue = new List<WcdmaUarfcnScramblingCode>(value.Distinct());
            // SequenceEqual is order-sensitive, so [B, A] after [A, B] counts as a change and is
            // sent. The comparison is skipped when there is no latest element or it has no value.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaServingOrActiveSetUarfcnScramblingCode)
                    && LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.SequenceEqual(distinctValue))
            {
                return;
            }

            // The latest reference is updated before Send, so later comparisons use exactly what
            // was sent.
            LatestWcdmaServingOrActiveSetUarfcnScramblingCode = new WcdmaServingOrActiveSetUarfcnScramblingCode(utcTime, ProviderInstanceIdentity, distinctValue);
            Send(LatestWcdmaServingOrActiveSetUarfcnScramblingCode);
        }

        /// <summary>
        /// Sends the LatestWcdmaServingOrActiveSetUarfcnScramblingCode instance with the given parameters.
        /// </summary>
        /// <param name="utcTime">The time stamp of the item.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first valued element, and nothing is sent again after one
            // out-of-context element. Repeated calls therefore produce a single out-of-context
            // element.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaServingOrActiveSetUarfcnScramblingCode))
            {
                return;
            }

            // This constructor is given no value. It replaces the latest element, so the next
            // CreateIfChanged always sends.
            LatestWcdmaServingOrActiveSetUarfcnScramblingCode = new WcdmaServingOrActiveSetUarfcnScramblingCode(utcTime, ProviderInstanceIdentity);
            Send(LatestWcdmaServingOrActiveSetUarfcnScramblingCode);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the most recent WcdmaServingOrActiveSetUarfcnScramblingCode instance satisfying this interface.
        /// </summary>
        protected WcdmaServingOrActiveSetUarfcnScramblingCode LatestWcdmaServingOrActiveSetUarfcnScramblingCode
        {
            get
            {
                return this.wcdmaServingOrActiveSetUarfcnScramblingCode;
            }

            private set
            {
                this.wcdmaServingOrActiveSetUarfcnScramblingCode = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Descriptor pattern for WcdmaServingOrActiveSetUarfcnScramblingCode.
    /// </summary>
    [DescriptionAttribute(InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode)]
    [RadioTechnologyAttribute(RadioTechnology.Wcdma)]
    [MiscCategoryAttribute(MiscCategory.Misc)]
    public sealed class WcdmaServingOrActiveSetUarfcnScramblingCodeDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>
        /// Field to hold the one and only instance for WcdmaServingOrActiveSetUarfcnScramblingCodeDescriptor.
        /// </summary>
        private static readonly WcdmaServingOrActiveSetUarfcnScramblingCodeDescriptor OneAndOnlyInstance = new WcdmaServingOrActiveSetUarfcnScramblingCodeDescriptor();

        /// <summary>
        /// Prevents a default instance of the WcdmaServingOrActiveSetUarfcnScramblingCodeDescriptor class from being created.
        /// </summary>
        private WcdmaServingOrActiveSetUarfcnScramblingCodeDescriptor()
        {
            // Runs once, because the only instance is created by the static readonly field.
            Initialize();
        }

        /// <summary>
        /// Gets the one and only instance of WcdmaServingOrActiveSetUarfcnScramblingCodeDescriptor.
        /// </summary>
        public static WcdmaServingOrActiveSetUarfcnScramblingCodeDescriptor Instance
        {
            // Every caller gets the same descriptor object.
            get { return OneAndOnlyInstance; }
        }
    }
}
