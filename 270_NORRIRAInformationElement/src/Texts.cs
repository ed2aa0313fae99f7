// Written: the texts that the files of this part read from holders that stand nowhere (ietexts.py). Each
// text is its member's name in words (guess); none is hidden or encoded.

namespace NORRIRA.InformationElement
{
    internal static class RangeColors
    {
        internal static class Default
        {
            internal const string BadBackground = "Bad background";
            internal const string VeryGoodBackground = "Very good background";
        }
    }
}

namespace NORRIRA.InformationElement
{
    internal static class UiResources
    {
        internal const string Critical = "Critical";
        internal const string Ok = "Ok";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class Norrira
    {
        internal static class Core
        {
            internal static class Properties
            {
                internal static class Resources
                {
                    internal const string FAIRUCASE = "Fairucase";
                    internal const string GOODUCASE = "Gooducase";
                    internal const string POORUCASE = "Poorucase";
                }
            }
        }
    }
}

namespace NORRIRA.InformationElement
{
    internal static class Resource
    {
        internal static class Instance
        {
            internal const string SignalQuality = "Signal quality";
        }
    }
}

namespace NORRIRA.InformationElement
{
    internal static class MyResources
    {
        internal const string StepbarTitle = "Stepbar title";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class LteResources
    {
        internal const string ReportIntervalInSecondsTitle = "Report interval in seconds title";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class Strings
    {
        internal const string IeValueRangeBad = "Ie value range bad";
        internal const string IeValueRangeGood = "Ie value range good";
        internal const string RequirementsExcellentRange = "Requirements excellent range";
        internal const string RequirementsPoorRange = "Requirements poor range";
        internal const string UNSUPPORTED_UNIT = "Unsupported unit";
    }
}
