/*
 * Holds an ordered list of byte values and answers per-key queries on it. IsKeyValid, ToInt32 and
 * ToString share one rule: the key, after ConvertKey, must index the list and the entry must not
 * be 255. ToContract copies the list into a byte array through ExtractArray, and
 * AsReadOnlyCollection builds a list from such an array.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The WCDMA RLC RB uplink ID information element.
    /// </summary>
    /// <workitem>WI18078 - Add IMSI, networkID and systemID to All Applications - SW</workitem>
    public sealed partial class WcdmaRlcRadioBearerUplinkId : InformationElement<WcdmaRlcRadioBearerUplinkId, ReadOnlyCollection<byte>>
    {
        /// <inheritdoc />
        public override bool IsKeyValid(int key)
        {
            // && stops at the first false, so an out-of-range converted key is never used to index
            // Value.
            return base.IsKeyValid(key) && IsKeyInRange(ConvertKey(key)) && IsElementValid(Value[ConvertKey(key)]);
        }

        /// <inheritdoc />
        public override int? ToInt32(int key, Unit unit)
        {
            // The byte widens to int, so an entry of 12 returns 12, and a failed check returns
            // null.
            return IsValid(key, unit) ? (int?)Value[ConvertKey(key)] : null;
        }

        /// <inheritdoc />
        public override string ToString(int key, Unit unit)
        {
            // The invariant culture makes the text the same on any machine locale.
            return IsValid(key, unit) ? Value[ConvertKey(key)].ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        /// <inheritdoc />
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<byte[]>(this, ExtractArray);
        }

        private bool IsKeyInRange(int key)
        {
            return key >= 0 && key < Value.Count;
        }

        private static bool IsElementValid(byte value)
        {
            // Any entry equal to 255 makes its key invalid.
            return value != 255;
        }

        private byte[] ExtractArray()
        {
            byte[] channelTypes = new byte[Value.Count];
            int index = 0;

            foreach (byte value in Value)
            {
                channelTypes[index++] = value;
            }

            return channelTypes;
        }

        private static ReadOnlyCollection<byte> AsReadOnlyCollection(InformationElementContract<byte[]> channelTypes)
        {
            var result = new System.Collections.Generic.List<byte>();

            // A contract that is not in context gives an empty list.
            if (channelTypes.InContext)
            {
                result.AddRange(channelTypes.Value);
            }

            return result.AsReadOnly();
        }
    }
}
