namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using System.Runtime;

    using DataModel;

    using Domain.Refinement;
    using Domain.Refinement.Contract;

    using IdentityRepository;

    using Refinement.Composer;
    using Refinement.Contract;
    using Refinement.InformationElement;

    #region WcdmaDetectedNeighborCpichTransmitPower
    /// <summary>
    ///   This class represents the Wcdma detected neighbor CPICH transmitpower
    /// </summary>
    public sealed partial class WcdmaDetectedNeighborCpichTransmitPower : InformationElement<WcdmaDetectedNeighborCpichTransmitPower, ReadOnlyCollection<short>>
    {

        /// <summary>
        /// Keys are 1-based and valid from 1 through Value.Count. The &amp;&amp; short-circuit
        /// reads the element only after the key passes the base and range checks. A stored power
        /// outside -31..50 also makes its key invalid.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            if (base.IsKeyValid(key))
            {
                return IsKeyInRange(key) && IsElementValid(Value[ConvertKey(key)]);
            }

            return false;
        }

        /// <summary>
        /// Returns a value converted into the given unit as an integer.
        /// </summary>
        /// <param name="key">Identifies the value position within the information element</param>
        /// <param name="unit">The unit</param>
        /// <returns>The value or null if the unit is invalid</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            // The short widens to int without loss. An invalid key or unit gives null.
            return
                IsValid(key, unit)
                    ? Value[ConvertKey(key)]
                    : (int?)null;
        }

        /// <summary>
        /// Returns a string value representation of this information element.
        /// </summary>
        /// <param name="key">Identifies the value position within the information element</param>
        /// <param name="unit">The unit</param>
        /// <returns>The value or null if the unit is invalid</returns>
        public override string ToString(int key, Unit unit)
        {
            // Invariant culture keeps the text the same on every machine, e.g. -12 always renders
            // as "-12". An invalid key or unit gives an empty string, not null.
            return this.IsValid(key, unit) ? this.Value[this.ConvertKey(key)].ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        /// <summary>
        ///     Convert this information element to its contract representation.
        /// </summary>
        /// <returns>An instance of an Information Element Contract</returns>
        protected override InformationElementContract ToContract()
        {
            // The contract carries short[], the type declared in the descriptor's ContractType
            // attribute. ExtractArray supplies a copy of Value.
            return new InformationElementContract<short[]>(this, ExtractArray);
        }

        /// <summary>
        ///   Associates a new value with this <see cref="InformationElement.Value" />.
        /// </summary>
        /// <param name="contract"> The contract with the values . </param>
        /// <returns> A new <see cref="InformationElement.Value" /> containing a value associated with this <see cref="InformationElement" /> </returns>
        private static ReadOnlyCollection<short> AsReadOnlyCollection(
            InformationElementContract<short[]> contract)
        {
            // The contract values are copied into a new list, so later writes to the contract
            // array do not reach Value.
            return new List<short>(from x in contract.Value select x).AsReadOnly();
        }

        /// <summary>
        /// Extract the last value, if any, to an Array.
        /// </summary>
        /// <returns>
        /// Array containing the internal value
        /// </returns>
        private short[] ExtractArray()
        {
                return this.Value.ToArray();
        }

        /// <summary>
        ///   Check if key is within the value range (minimum 1)
        /// </summary>
        /// <param name="key"> The key </param>
        /// <returns> True if the key is within the valid range </returns>
        private bool IsKeyInRange(int key)
        {
            // With three values, keys 1, 2 and 3 pass, while 0 and 4 fail.
            return key > 0 && key <= Value.Count;
        }

        /// <summary>
        ///   Check if the element is within the value range.
        /// </summary>
        /// <param name="txpower"> The txpower </param>
        /// <returns> True if the element is within the valid range </returns>
        private static bool IsElementValid(short txpower)
        {
            // Both bounds are inclusive: -31 and 50 pass, -32 and 51 fail.
            return txpower >= -31 && txpower <= 50;
        }
    }
    #endregion

    #region WcdmaDetectedNeighborCpichTransmitPowerDescriptor
    /// <summary>
    /// Descriptor for Wcdma detected neighbor CPICH transmit power information element
    /// </summary>
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.Detected)]
    [MeasurementCategory(MeasurementCategory.Normal)]
    [Group(GroupCategory.Default)]
    [Description(InformationElementIdentity.WcdmaDetectedNeighborCpichTransmitPower)]
    [MultiplePropertyAccessor(PropertyAccessorType.Rescan, InformationElementDimensionIdentity.Neighbors)]
    [ContractType(typeof(InformationElementContract<short[]>))]
    public sealed partial class WcdmaDetectedNeighborCpichTransmitPowerDescriptor : UtranCpichTxPowerDescriptorBase
    {
        /// <summary>
        /// Assigned once by the static constructor and shared by every caller through Instance.
        /// </summary>
        private static readonly WcdmaDetectedNeighborCpichTransmitPowerDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static WcdmaDetectedNeighborCpichTransmitPowerDescriptor Instance { get { return WcdmaDetectedNeighborCpichTransmitPowerDescriptor.OneAndOnlyInstance; } }

        /// <summary>
        /// Static constructor
        /// </summary>
        static WcdmaDetectedNeighborCpichTransmitPowerDescriptor()
        {
            // The explicit static constructor runs exactly once, on first use of the type.
            OneAndOnlyInstance = new WcdmaDetectedNeighborCpichTransmitPowerDescriptor();
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException unless the contract is
            // InformationElementContract<short[]>, as the ContractType attribute declares. Keep
            // them in step.
            return new WcdmaDetectedNeighborCpichTransmitPower((InformationElementContract<short[]>)informationElementContract);
        }

    }
    #endregion

    #region WcdmaDetectedNeighborCpichTransmitPowerComposer
    /// <summary>
    /// Composer class for WCDMA detected neighbor CPICH transmit power.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaDetectedNeighborCpichTransmitPower)]
    public abstract class WcdmaDetectedNeighborCpichTransmitPowerComposer : Composer
    {

        /// <summary>
        /// Local instance variabel for the measurement information element
        /// </summary>
        private WcdmaDetectedNeighborCpichTransmitPower wcdmaDetectedNeighborCpichTransmitPower;

        /// <summary>
        /// Initializes a new instance of the WcdmaDetectedNeighborCpichTransmitPowerComposer class.
        /// </summary>
        protected WcdmaDetectedNeighborCpichTransmitPowerComposer()
        {
        }

        /// <summary>
        /// Gets LatestWcdmaDetectedNeighborCpichTransmitPower information element.
        /// </summary>
        protected WcdmaDetectedNeighborCpichTransmitPower LatestWcdmaDetectedNeighborCpichTransmitPower
        {
            get { return this.wcdmaDetectedNeighborCpichTransmitPower; }
            private set { this.wcdmaDetectedNeighborCpichTransmitPower = value; }
        }

        /// <summary>
        /// Creates an WCDMA detected pilot channel tx power information element.
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        /// <param name="value">The pilot channel tx power</param>
        protected void Create(UtcTime utcTime, IEnumerable<short> value)
        {
            // The element is stored before it is sent, so the out-of-context check sees the most
            // recent reading. Every call sends, even an unchanged value.
            this.LatestWcdmaDetectedNeighborCpichTransmitPower = new WcdmaDetectedNeighborCpichTransmitPower(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWcdmaDetectedNeighborCpichTransmitPower);
        }

        /// <summary>
        /// Create a out of context information element and send it.
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Before any Create, or once the latest element is out of context, nothing is sent.
            // This keeps repeated calls from publishing a run of out-of-context elements.
            if (!InformationElement.IsNotNullAndInContext(this.LatestWcdmaDetectedNeighborCpichTransmitPower))
            {
                return;
            }

            this.LatestWcdmaDetectedNeighborCpichTransmitPower = new WcdmaDetectedNeighborCpichTransmitPower(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestWcdmaDetectedNeighborCpichTransmitPower);
        }
    }
    #endregion
}
