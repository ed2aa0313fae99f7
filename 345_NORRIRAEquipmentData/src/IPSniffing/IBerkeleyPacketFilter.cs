/*
 * Builds a Berkeley packet filter program through load, store, jump, return and mark calls;
 * UserFilter returns the matching microOLAP PSSDK HNUserFilter object.
 */
using System;
using microOLAP.PSSDK;

namespace NORRIRA.Equipment.Data.IPSniffing
{
    [CLSCompliant(false)]
    public interface IBerkeleyPacketFilter
    {
        void LoadValue(FilterLoadType loadType, FilterSize sizeOfValue, FilterAddressingMode addressingMode, int address);

        /// <summary>
        /// The comparison result picks trueOffset or falseOffset; JumpAlways takes its single
        /// offset unconditionally.
        /// </summary>
        void Jump(FilterJumpEqualityComparer comparer, FilterCompareValueType compareWith, int compareValue,
            int trueOffset, int falseOffset);

        void Return(FilterReturnType returnType, int value);

        void MarkWithAccumulatorValue();

        void JumpAlways(int offset);

        void StoreValue(int position);

        [CLSCompliant(false)]
        HNUserFilter UserFilter { get; }
    }
}
