// Written: the texts that the files of this part read from holders that stand nowhere (ietexts.py). Each
// text is its member's name in words (guess); none is hidden or encoded.

namespace NORRIRA.InformationElement
{
    internal static class Resources
    {
        internal const string Info_RangeLevel_Best = "Info range level best";
        internal const string Info_RangeLevel_Low = "Info range level low";
        internal const string Info_RangeLevel_Medium = "Info range level medium";
        internal const string Info_RangeLevel_Severe = "Info range level severe";
        internal const string Info_RangeLevel_Strong = "Info range level strong";
    }
}
