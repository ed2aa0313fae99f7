/*
 * Holds the uplink transport channel ids as a read-only byte list and exposes each id by position.
 * A key is valid only if the base accepts it, its converted index lies inside the list and the id
 * at that index is between 1 and 32. ToInt32 and ToString return a value only when IsValid passes
 * and otherwise give null or an empty string. ToContract hands the contract a method that copies
 * the list into a byte array.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Xml.Serialization;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using NORRIRA.InformationElement.InformationElementBaseClasses;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Information element that provides Wcdma transport channel identity
    /// for uplink.
    /// </summary>
    public sealed partial class WcdmaTransportChannelUplinkIdentity : InformationElement<WcdmaTransportChannelUplinkIdentity, ReadOnlyCollection<byte>>
    {
        /// <inheritdoc/>
        public override bool IsKeyValid(int key)
        {
           // The && operators short-circuit left to right, so the bound is checked before Value is
           // indexed. Example: with three ids and a converted key of 3, the range check fails and
           // Value[3] is never read.
           return base.IsKeyValid(key) && IsKeyInRange(ConvertKey(key)) && IsElementValid(Value[ConvertKey(key)]);
        }

        /// <inheritdoc/>
        public override int? ToInt32(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                // The byte widens implicitly to int?.
                return Value[ConvertKey(key)];
            }

            return null;
        }

        /// <inheritdoc/>
        public override string ToString(int key, Unit unit)
        {
            // The id is formatted with the invariant culture.
            return IsValid(key, unit) ? Value[ConvertKey(key)].ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        /// <inheritdoc/>
        protected override InformationElementContract ToContract()
        {
            // ExtractArray is passed as a method group rather than called here, so the array is
            // built whenever the contract invokes it.
            return new InformationElementContract<byte[]>(this, ExtractArray);
        }

        /// <summary>
        /// Negative indices are rejected first; otherwise the index must be below Count, so an
        /// empty list accepts no key.
        /// </summary>
        private bool IsKeyInRange(int key)
        {
            if (key < 0)
            {
                return false;
            }

           return key < Value.Count;
        }

        /// <summary>
        /// Ids 1 through 32 inclusive are accepted, while 0 and 33 to 255 are rejected.
        /// </summary>
        private static bool IsElementValid(byte value)
        {
            if (value < 1)
            {
                return false;
            }

            return value <= 32;
        }

        /// <summary>
        /// Copies the ids in list order into a new array, so the contract gets its own array rather
        /// than the read-only wrapper.
        /// </summary>
        private byte[] ExtractArray()
        {
            byte[] chids = new byte[Value.Count];
            int i = 0;
            foreach (byte chid in Value)
            {
                chids[i++] = chid;
            }

            return chids;
        }

        /// <summary>
        /// Builds a list of ids from a contract. A contract that is not in context gives an empty
        /// list, and its Value is not read.
        /// </summary>
        private static ReadOnlyCollection<byte> AsReadOnlyCollection(InformationElementContract<byte[]> channelIds)
        {
            var chIdList = new List<byte>();
            if (channelIds.InContext)
            {
                chIdList.AddRange(channelIds.Value);
            }

            // AsReadOnly wraps the new local list, and no other reference to that list is kept
            // here.
            return chIdList.AsReadOnly();
        }
    }
}
