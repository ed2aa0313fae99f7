/*
 * Describes the WCDMA active set scrambling codes as a keyed list, and sends it on only when it
 * changes. The singleton descriptor fixes the number unit to 0..511 and rebuilds an element from a
 * contract that holds a nullable short array. The element does the reverse by flattening its codes
 * into such an array. Keys are one-based positions, and each accessor checks the key and the
 * code's own validity before it reads. The composer keeps the last element it sent and sends a new
 * one only when the codes differ or context is lost.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using Contract = NORRIRA.Domain.Refinement.Contract;

    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Communication)]
    [Group(GroupCategory.Category201)]
    [MultiplePropertyAccessor(PropertyAccessorType.Indexer, InformationElementDimensionIdentity.Category201)]
    [MiscCategory(MiscCategory.Value)]
    [ContractType(typeof(InformationElementContract<short?[]>))]
    [Description(InformationElementIdentity.WcdmaActiveSetScramblingCode)]
    public sealed partial class WcdmaActiveSetScramblingCodeDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// Built once when the type is initialised; Instance returns this same object on every
        /// call.
        /// </summary>
        private static readonly WcdmaActiveSetScramblingCodeDescriptor OneAndOnlyInstance = new WcdmaActiveSetScramblingCodeDescriptor();

        public static WcdmaActiveSetScramblingCodeDescriptor Instance
        {
            get
            {
                return WcdmaActiveSetScramblingCodeDescriptor.OneAndOnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            // Registers the number unit as the accessible default, spanning 0 to 511 inclusive.
            Add(Unit.NumberUnit, 0, 511, UnitOptions.EnableAccess | UnitOptions.IsDefault);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            // Keeps the unit's value range equal to the bounds registered in OnAddUnits.
            unitDescriptor.ValueRange.Set(0, 511);
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException if the contract is not the nullable short array
            // form declared in ContractType.
            return new WcdmaActiveSetScramblingCode((InformationElementContract<short?[]>)informationElementContract);
        }
    }

    public sealed partial class WcdmaActiveSetScramblingCode : InformationElement<WcdmaActiveSetScramblingCode, ReadOnlyCollection<ScramblingCode>>
    {
        public override bool IsKeyValid(int key)
        {
            // The && chain stops early, so Value is indexed only after IsKeyInRange has accepted
            // the key; a key of 0, or one past the end, gives false instead of throwing.
            return base.IsKeyValid(key) && IsKeyInRange(key) && IsElementValid(Value[ConvertKey(key)]);
        }

        public override int? ToInt32(int key, Unit unit)
        {
            // ToInt16 gives a nullable short; an invalid key or unit short-circuits to null before
            // Value is read.
            var scramblingCode = IsValid(key, unit) ? Value[ConvertKey(key)].ToInt16() : null;
            return scramblingCode != null ? scramblingCode.Value : default(int?);
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value[ConvertKey(key)].ToString() : string.Empty;
        }

        public int FindKeyOfScramblingCode(BusinessEntity<ScramblingCode> code)
        {
            // -1 means no match; because the loop breaks on the first hit, a code present twice
            // reports its earlier position.
            var result = -1;
            for (var i = 0; i < this.Value.Count; ++i)
            {
                var scramblingCode = this.Value[i];
                if (code == scramblingCode)
                {
                    // Keys are one-based, so a match at index 2 is reported as key 3.
                    result = i + 1;
                    break;
                }
            }

            return result;
        }

        public ScramblingCode GetScramblingCode(int key)
        {
            // Checked against the number unit, the one unit the descriptor registers; any invalid
            // key gives null.
            return IsValid(key, Unit.NumberUnit) ? Value[ConvertKey(key)] : null;
        }

        protected override Contract.InformationElementContract ToContract()
        {
            // Passes ExtractArray itself rather than its result, leaving it to the contract to
            // call it.
            return new InformationElementContract<short?[]>(this, ExtractArray);
        }

        private static bool IsElementValid(ScramblingCode sc)
        {
            return sc.IsValid;
        }

        private bool IsKeyInRange(int key)
        {
            // A key below 1 is rejected before ConvertKey is used; the mapped index must then be
            // less than Count.
            return key >= 1 && ConvertKey(key) < Value.Count;
        }

        private static ReadOnlyCollection<ScramblingCode> AsReadOnlyCollection(InformationElementContract<short?[]> scramblingCodes)
        {
            var result = new List<ScramblingCode>();
            // An out-of-context contract yields an empty collection, whatever its array holds.
            if (scramblingCodes.InContext)
            {
                // Each null entry becomes the shared InvalidValue and keeps its position, so keys
                // still line up with the array.
                result.AddRange(scramblingCodes.Value.Select(sc => sc.HasValue ? new ScramblingCode(sc.Value, false) : ScramblingCode.InvalidValue));
            }

            return result.AsReadOnly();
        }

        private short?[] ExtractArray()
        {
            var value = new short?[Value.Count];
            var i = 0;
            foreach (var sc in Value)
            {
                // Writes the codes in list order, so array index i holds the code at list index i.
                value[i++] = sc.ToInt16();
            }

            return value;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.WcdmaActiveSetScramblingCode)]
    public abstract class WcdmaActiveSetScramblingCodeComposer : Composer
    {
        private WcdmaActiveSetScramblingCode latestWcdmaActiveSetScramblingCode;

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<ScramblingCode> value)
        {
            // Skips sending when the last element is in context and SequenceEqual finds the same
            // codes in the same order; a reordered active set counts as a change.
            if (this.IsNotNullAndInContext(LatestWcdmaActiveSetScramblingCode)
                && LatestWcdmaActiveSetScramblingCode.Value.SequenceEqual(value))
            {
                return;
            }

            // The new element becomes the baseline for the next comparison before it is sent.
            LatestWcdmaActiveSetScramblingCode = new WcdmaActiveSetScramblingCode(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaActiveSetScramblingCode);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an in-context latest element triggers a send. Repeated calls while out of
            // context, or calls before anything was sent, send nothing.
            if (this.IsNotNullAndInContext(LatestWcdmaActiveSetScramblingCode))
            {
                LatestWcdmaActiveSetScramblingCode = new WcdmaActiveSetScramblingCode(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaActiveSetScramblingCode);
            }
        }

        protected WcdmaActiveSetScramblingCode LatestWcdmaActiveSetScramblingCode
        {
            get
            {
                return this.latestWcdmaActiveSetScramblingCode;
            }

            private set
            {
                this.latestWcdmaActiveSetScramblingCode = value;
            }
        }
    }
}
