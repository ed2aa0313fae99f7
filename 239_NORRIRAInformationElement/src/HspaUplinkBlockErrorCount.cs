/*
 * Exposes one uplink block error count value as four int readings, one for each key 0 to 3,
 * covering the first to the fourth retransmission. Both validity checks add a null test on Value
 * to the base checks. ToInt32 picks the count that matches the key. ToString formats that count
 * with the invariant culture, or returns an empty string when there is none.
 */
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaUplinkBlockErrorCount : InformationElement<HspaUplinkBlockErrorCount, NORRIRA.Refinement.Utility.HspaUplinkBlockErrorCountValue>
    {
        /// <summary>
        /// Keys 0 to 3 line up with the four typed accessors, 1st Tx to 4th Tx, declared on
        /// HspaUplinkBlockErrorCountDescriptor.
        /// </summary>
        public const int KeyFirstRetransmission  = 0;
        public const int KeySecondRetransmission = 1;
        public const int KeyThirdRetransmission  = 2;
        public const int KeyFourthRetransmission = 3;

        public override bool IsKeyValid(int key)
		{
			return base.IsKeyValid(key) && (Value != null);
		}

        public override bool IsValid(int key, Unit unit)
        {
            if (base.IsValid(key, unit))
            {
                return Value != null;
            }
            return false;
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (IsValid(key, unit))
            {
                // For example, key 2 returns ThirdRetransmitBlockCount.
                return GetBlockCountForKey(key, Value);
            }
            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            int? blockCount = ToInt32(key, unit);
            if (blockCount != null)
            {
                return blockCount.Value.ToString(CultureInfo.InvariantCulture);
            }
            return string.Empty;
        }

        /// <summary>
        /// Any key other than the four constants yields null, so ToInt32 gives null and ToString
        /// gives an empty string for it even when IsValid passed.
        /// </summary>
        private static int? GetBlockCountForKey(int key, NORRIRA.Refinement.Utility.HspaUplinkBlockErrorCountValue value)
        {
            switch (key)
            {
                case KeyFirstRetransmission:  return value.FirstRetransmitBlockCount;
                case KeySecondRetransmission: return value.SecondRetransmitBlockCount;
                case KeyThirdRetransmission:  return value.ThirdRetransmitBlockCount;
                case KeyFourthRetransmission: return value.FourthRetransmitBlockCount;
            }
            return null;
        }
    }
}
