// Written: the texts that the files of this part read from holders that stand nowhere (ietexts.py). Each
// text is its member's name in words (guess); none is hidden or encoded.

namespace NORRIRA.InformationElement
{
    internal static class InformationElementResources
    {
        internal static class Colors
        {
            internal const string Abysmal = "Abysmal";
            internal const string Failed = "Failed";
            internal const string Good = "Good";
            internal const string Medium = "Medium";
            internal const string Poor = "Poor";
        }
    }
}

namespace NORRIRA.InformationElement
{
    internal static class Language
    {
        internal static class Structure
        {
            internal const string Color_Green = "Color green";
            internal const string Color_Red = "Color red";
        }
    }
}

namespace NORRIRA.InformationElement.Properties
{
    internal static class Resources
    {
        internal const string UnavailableValue = "Unavailable value";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class Resources
    {
        internal const string GreenColorRange = "Green color range";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class Strings
    {
        internal const string UnsupportedConversionUnitException_ErrorMessage = "Unsupported conversion unit exception error message";
    }
}
