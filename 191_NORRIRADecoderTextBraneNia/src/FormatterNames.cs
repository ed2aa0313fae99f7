// Written for this build: the names that these formatters hand to TextUtility.GetFormatMessageMethod as the type that
// formats their custom part, which stood nowhere. Each is its member's name (guess): the lookup finds no such type, as for
// the other names that stand nowhere, and the formatter goes on with its own fields.
namespace NORRIRA.Decoder.Text.BraneNia
{
    public static partial class TvpNORRIRAUplinkDpcch { internal const string methodName = "methodName"; }

    public static partial class TvpTpcCrc { internal const string methodName = "methodName"; }

    public static partial class TvpActivationRequest { internal const string methodName = "methodName"; }

    public static partial class TvpUplinkDpcchSnapshot { internal const string methodName = "methodName"; }

    public static partial class TvpDownlinkDpcchSnapshot { internal const string methodName = "methodName"; }

    public static partial class TvpNORRIRADownlinkDpcch { internal const string methodName = "methodName"; }

    public static partial class TvpUplinkDpcch { private const string FunctionName = "FunctionName"; }

    public static partial class TvpTuningFingerStatus { private const string FunctionName = "FunctionName"; }

    public static partial class TvpCellSearcher { private const string FunctionName = "FunctionName"; }

    public static partial class TvpTuningTrackingEvents { private const string FunctionName = "FunctionName"; }

    public static partial class TvpBler { private const string FunctionName = "FunctionName"; }

    public static partial class TvpSynchChange { private const string FunctionName = "FunctionName"; }
}

namespace NORRIRA.Decoder.Text.BraneNia
{
    /// <summary>The labels of the LLC event report's fields (its first and third are read: NSAPI, Event), which stood nowhere.</summary>
    public static partial class TvpLlcEventRpt
    {
        private static readonly string[] m_fieldNames = { "NSAPI", string.Empty, "Event" };
    }
}

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// The name that three TVP formatters hand to TextUtility.GetFormatMessageMethod as the type that formats the layer 3
    /// part they share, which stood nowhere: its own name (guess); this part holds no such type, so the lookup finds none.
    /// </summary>
    internal static class TvpRrcEstablishmentCause
    {
        internal const string MessageName = "TvpRrcEstablishmentCause";
    }
}
