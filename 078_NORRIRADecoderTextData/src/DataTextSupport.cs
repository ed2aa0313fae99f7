using System.Net;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Written for this build: the helpers the data formatters call that stood nowhere.
    /// </summary>
    internal static class DataTextSupport
    {
        /// <summary>The address as text, empty for none.</summary>
        public static string SafeToString(this IPAddress address)
        {
            return address == null ? string.Empty : address.ToString();
        }
    }

    /// <summary>The description of a KPI marker, in the way of 080's ExtendsHttpStreamingState: the marker's name.</summary>
    public static class ExtendsDataServicesKpiMarker
    {
        public static string GetDescription(this DataServicesKpiMarker marker)
        {
            return marker == DataServicesKpiMarker.None ? string.Empty : marker.ToString();
        }
    }

    // The other halves of two partial H.245 formatters: the name they pass to TextUtility.GetFormatMessageMethod, as
    // UnknownH245Response passes it ("FormatMessage": no formatter type carries it, so nothing more is formatted).
    public static partial class LogicalChannelRateAcknowledge
    {
        private const string MethodName = "FormatMessage";
    }

    public static partial class GenericIndication
    {
        private const string MethodName = "FormatMessage";
    }
}
