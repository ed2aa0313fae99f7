namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;

    using DataModel;

    using Domain.Refinement;
    using Domain.Refinement.Contract;

    using IdentityRepository;

    using Refinement.Composer;
    using Refinement.Contract;
    using Refinement.InformationElement;

    #region WcdmaDetectedNeighborPathloss
    /// <summary>
    /// This class represents the Wcdma detected neighbor pathloss information element
    /// </summary>
    public sealed partial class WcdmaDetectedNeighborPathloss : InformationElement<WcdmaDetectedNeighborPathloss, ReadOnlyCollection<byte>>
    {
        /// <summary>
        ///   Returns true if the key is valid, i.e. it is within range of this 
        ///   <see cref="InformationElement{TInformationElement,TValue}">information element</see>
        /// </summary>
        /// <remarks>
        /// The key is not only validated using the <paramref name="key"/> value
        /// itself but also the value correspondng the key.
        /// </remarks>
        /// <param name="key">The key value</param>
        /// <returns>True if key is within range</returns>
        public override bool IsKeyValid(int key)
        {
            // Keys are 1-based, from 1 through Value.Count. The && short-circuit reads the element
            // only after the base and range checks pass.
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
            // The byte widens to int, so stored values 0..255 come back unchanged. An invalid key
            // or unit gives null.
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
            // Invariant culture gives machine-independent text. An invalid key or unit gives an
            // empty string, not null.
            return this.IsValid(key, unit) ? this.Value[this.ConvertKey(key)].ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        /// <summary>
        ///     Convert this information element to its contract representation.
        /// </summary>
        /// <returns>An instance of an Information Element Contract</returns>
        protected override InformationElementContract ToContract()
        {
            // The contract carries byte[], matching the descriptor's ContractType attribute.
            return new InformationElementContract<byte[]>(this, ExtractArray);
        }

        private bool IsKeyInRange(int key)
        {
            // With two values, keys 1 and 2 pass, while 0 and 3 fail.
            return key > 0 && key <= this.Value.Count;
        }

        private static bool IsElementValid(short sc)
        {
            return sc >= 0 && sc < 512;
        }

        /// <summary>
        ///   Associates a new value with this <see cref="InformationElement{TInformationElement,TValue}.Value" />.
        /// </summary>
        /// <param name="values"> The value </param>
        /// <returns> A new <see cref="InformationElement{TInformationElement,TValue}.Value" /> containing a value associated with this <see cref="InformationElement" /> </returns>
        private static ReadOnlyCollection<byte> AsReadOnlyCollection(InformationElementContract<byte[]> values)
        {
            var tempList = new List<byte>();

            // An out-of-context contract yields an empty collection, and its Value is never read.
            if (values.InContext)
            {
                tempList.AddRange(values.Value);
            }

            // No reference to tempList escapes, so the read-only wrapper cannot change after
            // construction.
            return tempList.AsReadOnly();
        }

        /// <summary>
        /// Extract the internal value to an Array.
        /// </summary>
        /// <returns>
        /// Array containing the internal value
        /// </returns>
        private byte[] ExtractArray()
        {
            // An empty Value yields an empty array rather than null, so the contract never carries
            // null from here.
            return
                Value.Count > 0 ? Value.ToArray() : new byte[] { };
        }
    }
    #endregion

    #region WcdmaDetectedNeighborPathlossDescriptor
    /// <summary>
    /// Descriptor for Wcdma detected neighbor pathloss information element
    /// </summary>
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.Detected)]
    [MeasurementCategory(MeasurementCategory.Normal)]
    [Group(GroupCategory.Default)]
    [Description(InformationElementIdentity.WcdmaDetectedNeighborPathloss)]
    [MultiplePropertyAccessor(PropertyAccessorType.Rescan, InformationElementDimensionIdentity.Neighbors)]
    [ContractType(typeof(InformationElementContract<byte[]>))]
    public sealed partial class WcdmaDetectedNeighborPathlossDescriptor : UtranPathlossDescriptorBase
    {
        /// <summary>
        /// Assigned once by the static constructor and returned by Instance on every call.
        /// </summary>
        private static readonly WcdmaDetectedNeighborPathlossDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static WcdmaDetectedNeighborPathlossDescriptor Instance { get { return WcdmaDetectedNeighborPathlossDescriptor.OneAndOnlyInstance; } }

        /// <summary>
        /// Static constructor
        /// </summary>
        static WcdmaDetectedNeighborPathlossDescriptor()
        {
            // The explicit static constructor runs exactly once, on first use of the type.
            OneAndOnlyInstance = new WcdmaDetectedNeighborPathlossDescriptor();
        }

        /// <summary>
        /// Generate a Wcdma detected Pathloss Information Element from a contract.
        /// </summary>
        /// <param name="contract">The contract</param>
        /// <returns>An instance of an Information Element</returns>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException unless the contract is
            // InformationElementContract<byte[]>, the type in the ContractType attribute.
            return new WcdmaDetectedNeighborPathloss((InformationElementContract<byte[]>)contract);
        }
    }
    #endregion

    #region WcdmaDetectedNeighborPathlossComposer
    /// <summary>
    /// Composer class for WCDMA Pathloss.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaDetectedNeighborPathloss)]
    public abstract class WcdmaDetectedNeighborPathlossComposer : Composer
    {

        /// <summary>
        /// Local instance variabel for the measurement information element
        /// </summary>
        private WcdmaDetectedNeighborPathloss wcdmaDetectedNeighborPathloss;

        /// <summary>
        /// Creates an Wcdma detected pathloss information element.
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        /// <param name="value">The Wcdma detected pathloss</param>
        protected void Create(UtcTime utcTime, IEnumerable<byte> value)
        {
            // The element is stored before it is sent, so CreateOutOfContext checks the most
            // recent reading. Every call sends, even when unchanged.
            this.LatestWcdmaDetectedNeighborPathloss = new WcdmaDetectedNeighborPathloss(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestWcdmaDetectedNeighborPathloss);
        }

        /// <summary>
        /// Create a out of context information element and send it.
        /// </summary>
        /// <param name="utcTime">The UTC time</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first Create, or while the latest element is already out
            // of context.
            if (InformationElement.IsNotNullAndInContext(this.LatestWcdmaDetectedNeighborPathloss))
            {
                this.LatestWcdmaDetectedNeighborPathloss = new WcdmaDetectedNeighborPathloss(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestWcdmaDetectedNeighborPathloss);
            }

            return;
        }

        /// <summary>
        /// Gets LatestWcdmaDetectedNeighborPathloss information element.
        /// </summary>
        protected WcdmaDetectedNeighborPathloss LatestWcdmaDetectedNeighborPathloss
        {
            get { return this.wcdmaDetectedNeighborPathloss; }
            private set { this.wcdmaDetectedNeighborPathloss = value; }
        }
    }
    #endregion
}
