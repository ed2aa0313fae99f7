/*
 * Holds a read-only list of logical channel type values that callers address by key. A keyed read
 * passes the base key check, converts the key with ConvertKey, checks that the index lies inside
 * the list and rejects NotApplicable entries. When a read is invalid, ToInt32 gives null and
 * ToString gives an empty string. For transfer, the list becomes an int[] contract, and
 * AsReadOnlyCollection turns such a contract back into a list.
 */
using System.Collections.ObjectModel;

namespace NORRIRA.InformationElement
{
    using System.Linq;
    using System.Collections.Generic;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;

    public sealed partial class WcdmaRlcAcknowledgedModeDownlinkLogicalChannelType : InformationElement<WcdmaRlcAcknowledgedModeDownlinkLogicalChannelType, ReadOnlyCollection<WcdmaRlcLogicalChannelTypeValue>>
	{
        /// <summary>
        /// The &amp;&amp; operator binds tighter than ?:, so this reads as (base check &amp;&amp;
        /// in range) ? element check : false. For example, with two entries and a converted key of
        /// 2, the range check fails, so false is returned and the list is never indexed.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) && IsKeyInRange(ConvertKey(key)) ? IsElementValid(Value[ConvertKey(key)]) : false;
        }

        /// <summary>
        /// This returns null whenever IsValid rejects the key or unit. Otherwise it returns the
        /// numeric value of the enum entry at the converted key.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            return (int)Value[ConvertKey(key)];
        }

        /// <summary>
        /// This returns string.Empty when IsValid rejects the request. Otherwise it returns the
        /// entry's StringValue text.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            return Value[ConvertKey(key)].StringValue();
        }

        /// <summary>
        /// ExtractArray is passed here as a delegate and is not called at this point.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return new InformationElementContract<int[]>(this, ExtractArray);
        }

        /// <summary>
        /// The index must lie in the zero-based range from 0 to Count − 1.
        /// </summary>
        private bool IsKeyInRange(int key)
        {
            return key >= 0 && key < Value.Count;
        }

        /// <summary>
        /// A NotApplicable entry makes its key invalid even when the key is in range.
        /// </summary>
        private static bool IsElementValid(WcdmaRlcLogicalChannelTypeValue value)
        {
            return value != WcdmaRlcLogicalChannelTypeValue.NotApplicable;
        }

        /// <summary>
        /// The ints are copied in list order, so array[i] matches Value[i]. An empty list gives an
        /// empty array.
        /// </summary>
        private int[] ExtractArray()
        {
            int[] array = new int[Value.Count];
            int index = 0 ;
            foreach (WcdmaRlcLogicalChannelTypeValue value in Value)
            {
                array[index++] = (int)value;
            }
            return array;
        }

        /// <summary>
        /// Each int is cast to the enum without checking that it names a defined member.
        /// </summary>
        private static ReadOnlyCollection<WcdmaRlcLogicalChannelTypeValue> AsReadOnlyCollection(InformationElementContract<int[]> channelTypes)
        {
            List<WcdmaRlcLogicalChannelTypeValue> list = new List<WcdmaRlcLogicalChannelTypeValue>();
            // A contract that is not in context gives an empty collection, and its Value is never
            // read.
            if (channelTypes.InContext)
            {
                list.AddRange(channelTypes.Value.Select(item => (WcdmaRlcLogicalChannelTypeValue)item));
            }

            return list.AsReadOnly();
		}
	}
}
