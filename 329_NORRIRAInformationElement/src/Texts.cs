// Written: the texts that the files of this part read from holders that stand nowhere (ietexts.py). Each
// text is its member's name in words (guess); none is hidden or encoded.

namespace NORRIRA.InformationElement
{
    internal static class Texts
    {
        internal const string MimoConditionNumberGoodRangeLabel = "Mimo condition number good range label";
        internal const string MimoConditionNumberModerateRangeLabel = "Mimo condition number moderate range label";
        internal const string MimoConditionNumberPoorRangeLabel = "Mimo condition number poor range label";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class UIResources
    {
        internal const string GoodText = "Good text";
        internal const string PoorText = "Poor text";
        internal const string UnitDomainError = "Unit domain error: {0}";
    }
}

// Unavng: read by WcdmaPilotScanOtherToOwnRatioDescriptor through `using Res.End;`.
namespace Res.End
{
    internal static class Unavng
    {
        internal const string UnavngItem = "Unavng item";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class WcmColor
    {
        internal const string ExcellentRange = "Excellent range";
        internal const string PoorRange = "Poor range";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class Constant
    {
        internal const string EbIo = "Eb io";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class LocalizedStringAsImage
    {
        internal const string MeasurementQualityGood = "Measurement quality good";
        internal const string MeasurementQualityNotOk = "Measurement quality not ok";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class OtherStringTables
    {
        internal const string RangeHighName = "Range high name";
        internal const string RangeLowName = "Range low name";
        internal const string RangeMidName = "Range mid name";
    }
}

namespace NORRIRA.InformationElement
{
    internal static class InformationElementResource
    {
        internal const string Bad = "Bad";
        internal const string Good = "Good";
    }
}

namespace NORRIRA.InformationElement.Properties
{
    internal static class Resources
    {
        internal const string GreaterOrEqualCaption = "Greater or equal caption";
        internal const string LessOrEqualCaption = "Less or equal caption";
        internal const string WcdmaScannedMobileCountryCode = "Wcdma scanned mobile country code: {0}";
        internal const string WcdmaScannedMobileCountryCodeOutOfContext = "Wcdma scanned mobile country code out of context";
        internal const string WcdmaScannedMobileNetworkCode = "Wcdma scanned mobile network code: {0}";
        internal const string WcdmaScannedMobileNetworkCodeOutOfContext = "Wcdma scanned mobile network code out of context";
        internal const string WcdmaScannedRrcCellIdentity = "Wcdma scanned rrc cell identity: {0}";
        internal const string WcdmaScannedRrcCellIdentityOutOfContext = "Wcdma scanned rrc cell identity out of context";
    }
}

// Messages.Messages: read by WcdmaScannedUplinkInterferenceDescriptor (the legend texts of its two coloured ranges).
namespace NORRIRA.InformationElement.Messages
{
    internal static class Messages
    {
        internal const string EventMapPlot_Color1_LegendAndBarText = "Event map plot color 1 legend and bar text";
        internal const string EventMapPlot_Color2_LegendAndBarText = "Event map plot color 2 legend and bar text";
    }
}
