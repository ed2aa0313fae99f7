/*
 * Holds a read-only collection of bytes indexed by key, where each key is first passed through
 * ConvertKey to pick an element. A key is valid only when the base check passes, the converted
 * index lies inside the collection and the byte there is not 255. ToInt32 and ToString read that
 * byte, and ToContract hands a copied byte array to the contract.
 */
namespace NORRIRA.InformationElement
{
    using Refinement.Contract;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Collections.ObjectModel;
    using Refinement.InformationElement;

    /// <since>3.5.12</since>
    public sealed partial class WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId : InformationElement<WcdmaRlcAcknowledgedModeDownlinkLogicalChannelId, ReadOnlyCollection<byte>>
    {
        #region Public Methods

        /// <summary>
        /// &amp;&amp; stops at the first false test, so an out-of-range index is never used to read
        /// Value. With Value {3, 255}, the index 1 fails the element check and the index 2 fails
        /// the range check.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) && IsKeyInRange(ConvertKey(key)) && IsElementValid(Value[ConvertKey(key)]);
        }

        public override int? ToInt32(int key, Unit unit)
        {
            // The byte widens to int, so readings lie from 0 to 254; 255 never reaches here
            // because it fails validation.
            return IsValid(key, unit) ? (int)Value[ConvertKey(key)] : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value[ConvertKey(key)].ToString(global::System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
        }

        #endregion

        #region Protected Methods

        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<Byte[]>(this, ExtractArray);
        }

        #endregion

        #region Private Methods

        private bool IsKeyInRange(int key)
        {
            // Negative indexes and indexes at or past Count both fail; an empty collection rejects
            // every key.
            if (key < 0 || key >= Value.Count)
            {
                // Keys that are outside the Value array are always invalid.
                return false;
            }

            return true;
        }

        private static bool IsElementValid(Byte value)
        {
            // An element is invalid if it contains 255.
            return value != 255;
        }

        /// <summary>
        /// Copies into a fresh array so the contract holds its own bytes instead of the collection.
        /// </summary>
        private Byte[] ExtractArray()
        {
            Byte[] contractValue = new Byte[Value.Count];
            for (Int32 i = 0; i < contractValue.Length; i++)
            {
                contractValue[i] = Value[i];
            }

            return contractValue;
        }

        private static ReadOnlyCollection<Byte> AsReadOnlyCollection(InformationElementContract<Byte[]> channelTypes)
        {
            List<Byte> list = new List<Byte>();
            if (channelTypes.InContext)
            {
                list.AddRange(channelTypes.Value);
            }

            return list.AsReadOnly();
        }

        #endregion
    }
}
