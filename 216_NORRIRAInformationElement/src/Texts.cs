// Written: the texts that the files of this part read from holders that stand nowhere (ietexts.py). Each
// text is its member's name in words (guess); none is hidden or encoded.

namespace NORRIRA.InformationElement
{
    internal static class Strings
    {
        internal static class Norrira
        {
            internal const string IelDescriptor_ValueRangeBad = "Iel descriptor value range bad";
            internal const string IelDescriptor_ValueRangeGood = "Iel descriptor value range good";
        }
    }
}
