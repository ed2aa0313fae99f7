// Written: the texts that the files of this part read from holders that stand nowhere (ietexts.py). Each
// text is its member's name in words (guess); none is hidden or encoded.

namespace NORRIRA.InformationElement
{
    internal static class NorriraStrings
    {
        internal const string ErrorExceptionCouldNotConvertToUnit = "Error exception could not convert to unit";
        internal const string ErrorExceptionValueNignasNotSet = "Error exception value nignas not set";
        internal const string GsmRxQualityDescriptorGreenRange = "Gsm rx quality descriptor green range";
        internal const string GsmRxQualityDescriptorRedRange = "Gsm rx quality descriptor red range";
        internal const string ThroughputDescriptorGreenRange = "Throughput descriptor green range";
        internal const string ThroughputDescriptorRedRange = "Throughput descriptor red range";
        internal const string UnitDescriptorEcIoGreenRange = "Unit descriptor ec io green range";
        internal const string UnitDescriptorEcIoRedRange = "Unit descriptor ec io red range";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class Texts
    {
        internal const string Good = "Good";
        internal const string InternalProblemPleaseContactSupport = "Internal problem please contact support";
        internal const string Normal = "Normal";
        internal const string Poor = "Poor";
        internal const string SpecifiedUnitCannotBeConverted = "Specified unit cannot be converted";
        internal const string UnitCanNotBeConverted = "Unit can not be converted";
        internal const string VeryGood = "Very good";
        internal const string VeryPoor = "Very poor";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class SpecialSubRangeTexts
    {
        internal const string Measured = "Measured";
        internal const string Unavailable = "Unavailable";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class GeneralStrings
    {
        internal const string WarningComposerValueNull = "Warning composer value null";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class ExceptionMessage
    {
        internal const string InvalidEnum = "Invalid enum";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class Resources
    {
        internal const string Information_XCollectionContainsNullValues = "Information x collection contains null values";
        internal const string Object_value_is_null = "Object value is null";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class Trace
    {
        internal const string NullItem = "Null item";
    }
}
