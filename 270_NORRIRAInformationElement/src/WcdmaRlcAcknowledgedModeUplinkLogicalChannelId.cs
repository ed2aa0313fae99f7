/*
 * Holds the uplink logical channel ids as an ordered read-only collection of bytes, one entry per
 * key. A key counts as valid only when the base check passes, its converted index lies inside the
 * collection and the byte there is not 0xFF. ToInt32 and ToString read that same converted index,
 * and ToContract hands ExtractArray to the contract, so the collection is copied out as a plain
 * byte array.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaRlcAcknowledgedModeUplinkLogicalChannelId : InformationElement<WcdmaRlcAcknowledgedModeUplinkLogicalChannelId, ReadOnlyCollection<byte>>
    {
        #region Public Members

        /// <summary>
        /// The index is taken from ConvertKey twice, once for the bounds check and once to read the
        /// element.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            if (base.IsKeyValid(key))
            {
                // For example, with Value {3, 0xFF}, index 0 is valid, index 1 fails on the 0xFF
                // element and index 2 fails the range check.
                return IsKeyInRange(ConvertKey(key)) ? IsElementValid(Value[ConvertKey(key)]) : false;
            }
            return false;
        }

        /// <summary>
        /// Returns the byte widened to int, or null when IsValid rejects the key and unit.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return null;

            return Value[this.ConvertKey(key)];
        }

        /// <summary>
        /// Returns an empty string rather than null when the key or unit is rejected, and formats
        /// with the invariant culture, so 12 is always written as "12".
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return string.Empty;

            byte channelId = Value[this.ConvertKey(key)];
            return channelId.ToString(CultureInfo.InvariantCulture);
        }

        #endregion

        #region Protected Members

        /// <summary>
        /// ExtractArray is passed as a delegate, so building the array is left to the contract.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<byte[]>(this, this.ExtractArray);
        }

        #endregion

        #region Private Members

        private bool IsKeyInRange(int key)
        {
            return (key >= 0 && key < Value.Count);
        }

        private static bool IsElementValid(byte value)
        {
            return value != 0xFF;
        }

        /// <summary>
        /// Copies the elements in order into a new array of the same length, so the contract never
        /// holds the read-only collection itself.
        /// </summary>
        private byte[] ExtractArray()
        {
            var channelIds = new byte[Value.Count];

            int channelIdsIndex = 0;
            foreach (byte channelId in Value)
                channelIds[channelIdsIndex++] = channelId;

            return channelIds;
        }

        /// <summary>
        /// A contract that is out of context yields an empty collection, not null, so Value.Count
        /// is 0 and every key fails IsKeyInRange.
        /// </summary>
        private static ReadOnlyCollection<byte> AsReadOnlyCollection(InformationElementContract<byte[]> channelTypes)
        {
            var channelIds = new List<byte>();
            if (channelTypes.InContext)
                channelIds.AddRange(channelTypes.Value);

            return channelIds.AsReadOnly();
        }

        #endregion
    }
}
