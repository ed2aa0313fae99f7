namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    using Business;

    using DataModel;

    using Domain.Refinement;
    using Domain.Refinement.Contract;

    using IdentityRepository;

    using Refinement.Composer;
    using Refinement.Contract;
    using Refinement.InformationElement;

    /// <summary>
    ///   This class represents the Wcdma detected pilot scrambling code set information element
    /// </summary>
    public sealed partial class WcdmaDetectedNeighborScramblingCode : InformationElement<WcdmaDetectedNeighborScramblingCode, ReadOnlyCollection<ScramblingCode>>
    {
        public override bool IsKeyValid(int key)
        {
            if (base.IsKeyValid(key))
            {
                // Keys are 1-based, from 1 through Value.Count. The element is read only after the
                // base and range checks pass, and an invalid ScramblingCode makes its key invalid.
                return IsKeyInRange(key) && IsElementValid(Value[ConvertKey(key)]);
            }
            return false;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            // Both branches are short?, which widens to int? on return. An invalid key or unit
            // gives null.
            return IsValid(key, unit)
                       ? Value[ConvertKey(key)].ToInt16()
                       : (short?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            // The text comes from ScramblingCode itself. An invalid key or unit gives an empty
            // string.
            return this.IsValid(key, unit) ? this.Value[this.ConvertKey(key)].ToString() : string.Empty;
        }

        /// <summary>
        ///     Convert this information element to its contract representation.
        /// </summary>
        /// <returns>An instance of an Information Element Contract</returns>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<short?[]>(this, ExtractArray);
        }

        private bool IsKeyInRange(int key)
        {
            return key > 0 && key <= Value.Count;
        }

        private static bool IsElementValid(ScramblingCode sc)
        {
            // Validity is decided by ScramblingCode, not by a numeric range here.
            return sc.IsValid;
        }

        /// <summary>
        ///   Associates a new value with this <see cref="InformationElement.Value" />.
        /// </summary>
        /// <param name="contract"> The contract </param>
        /// <returns> A new <see cref="InformationElement.Value" /> containing a value associated with this <see cref="InformationElement" /> </returns>
        private static ReadOnlyCollection<ScramblingCode> AsReadOnlyCollection(InformationElementContract<short?[]> contract)
        {
            // Null entries become ScramblingCode.InvalidValue instead of being dropped, so every
            // position still lines up with its key. For example, {12, null, 300} gives three codes
            // with the middle one invalid.
            var tempList = (from shortValue in contract.Value
                            select shortValue != null
                                       ? new ScramblingCode(shortValue.Value, false)
                                       : ScramblingCode.InvalidValue).ToList();
            
            return tempList.AsReadOnly();
        }

        /// <summary>
        /// Extract the last value, if any, to an Array.
        /// </summary>
        /// <returns>
        /// Array containing the internal value
        /// </returns>
        private short?[] ExtractArray()
        {
            // There is one entry per stored code, in the same order, so key positions survive a
            // trip through the contract.
            return Value.Select(value => value.ToInt16()).ToArray();
        }
    }

    /// <summary>
    /// Descriptor for Wcdma pilot scrambling code information element
    /// </summary>
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.Detected)]
    [MeasurementCategory(MeasurementCategory.Normal)]
    [Group(GroupCategory.Default)]
    [Description(InformationElementIdentity.WcdmaDetectedNeighborScramblingCode)]
    [MultiplePropertyAccessor(PropertyAccessorType.Rescan, InformationElementDimensionIdentity.Neighbors)]
    [ContractType(typeof(InformationElementContract<short?[]>))]
    public sealed partial class WcdmaDetectedNeighborScramblingCodeDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// Assigned once by the static constructor and shared through Instance.
        /// </summary>
        private static readonly WcdmaDetectedNeighborScramblingCodeDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static WcdmaDetectedNeighborScramblingCodeDescriptor Instance { get { return WcdmaDetectedNeighborScramblingCodeDescriptor.OneAndOnlyInstance; } }

        /// <summary>
        /// Static constructor
        /// </summary>
        static WcdmaDetectedNeighborScramblingCodeDescriptor()
        {
            OneAndOnlyInstance = new WcdmaDetectedNeighborScramblingCodeDescriptor();
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException unless the contract is
            // InformationElementContract<short?[]>, as declared in the ContractType attribute.
            return new WcdmaDetectedNeighborScramblingCode((InformationElementContract<short?[]>)informationElementContract);
        }
    
        protected override void OnAddUnits()
        {
            // The bounds 0 and 511 must match OnPrepareUnit. That gives 512 codes, with 0 and 511
            // both accepted.
            Add(Unit.Short, 0, 511, UnitOptions.IsNormal | UnitOptions.IsDefaultForIe);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            // Must match the range given in OnAddUnits.
            unitDescriptor.ValueRange.Set(0, 511);
        }

    }

    /// <summary>
    /// Composer class for WCDMA Pilot Scrambling Code.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaDetectedNeighborScramblingCode)]
    public abstract class WcdmaDetectedNeighborScramblingCodeComposer : Composer
    {

        /// <summary>
        /// Local instance variabel for the measurement information element
        /// </summary>
        private WcdmaDetectedNeighborScramblingCode wcdmaDetectedNeighborScramblingCode;

        /// <summary>
        /// Initializes a new instance of the WcdmaDetectedNeighborScramblingCodeComposer class.
        /// </summary>
        protected WcdmaDetectedNeighborScramblingCodeComposer()
        {
        }

        /// <summary>
        /// Gets LatestWcdmaDetectedNeighborScramblingCode information element.
        /// </summary>
        protected WcdmaDetectedNeighborScramblingCode LatestWcdmaDetectedNeighborScramblingCode
        {
            get { return this.wcdmaDetectedNeighborScramblingCode; }
            private set { this.wcdmaDetectedNeighborScramblingCode = value; }
        }

        /// <summary>
        /// Creates an WCDMA detected pilot scrambling code information element.
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        /// <param name="value">The Pilot scrambling code</param>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<ScramblingCode> value)
        {
            // An element is sent when no in-context element is held, or when the codes differ in
            // count, order or any element by default equality; e.g. [300, 12] after [12, 300] is
            // sent. SequenceEqual runs only when an in-context element exists, and then a null
            // value throws ArgumentNullException.
            if (!InformationElement.IsNotNullAndInContext(this.LatestWcdmaDetectedNeighborScramblingCode) ||
                !Enumerable.SequenceEqual(this.LatestWcdmaDetectedNeighborScramblingCode.Value, value))
            {
                // The element is stored before it is sent, so the next comparison is against what
                // was last published.
                this.LatestWcdmaDetectedNeighborScramblingCode = new WcdmaDetectedNeighborScramblingCode(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestWcdmaDetectedNeighborScramblingCode);
            }
        }

        /// <summary>
        /// Create a out of context information element and send it.
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first send, or while the latest element is already out of
            // context.
            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaDetectedNeighborScramblingCode))
            {
                this.LatestWcdmaDetectedNeighborScramblingCode = new WcdmaDetectedNeighborScramblingCode(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaDetectedNeighborScramblingCode);
            }
        }
    }
}
