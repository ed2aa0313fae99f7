// Written: the texts that the files of this part read from holders that stand nowhere (ietexts.py). Each
// text is its member's name in words (guess); none is hidden or encoded.

namespace NORRIRA.InformationElement
{
    internal static class GroundControlStrings
    {
        internal const string InvalidServerId = "Invalid server id";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class SingleSidedValueRangeDescriptor
    {
        internal const string DownComparition = "Down comparition";
        internal const string UpComparition = "Up comparition";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class IELimitationNames
    {
        internal const string MOSConvertionToQuality = "Mos convertion to quality";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class TranslationKeys
    {
        internal const string UsageInPercentFormat = "Usage in percent format";
    }
}
