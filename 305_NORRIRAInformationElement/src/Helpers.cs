// Written: small helpers and texts that this part's events use and that stood nowhere: the part's own
// Constants and Messages (found before the internal ones of 080 with those names), and the conversion of CDMA channel
// numbers to the short array that the EV-DO and soft handoff contracts carry (and their descriptors read back).
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;

    internal static class Constants
    {
        public const string SpaceCharacter = " ";
    }

    internal static class Messages
    {
        // Guess: the handover's new serving scrambling code as it stands.
        public const string ChannelBoundEvent1_ToStringFormat = "{0}";
    }

    /// <summary>CDMA channel numbers as the short values the contracts carry (an invalid number gives -1, a guess).</summary>
    internal static class CdmaChannelNumberCollectionsToShortArray
    {
        public static short[] ToShortArray(IEnumerable<CdmaChannelNumber> channelNumbers)
        {
            return channelNumbers.Select(channelNumber => channelNumber.Value ?? (short)-1).ToArray();
        }
    }
}

namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;

    /// <summary>
    /// The values that the events' one-value contracts carry, turned back into the events' value types (the inverse of
    /// each event's ToContract; a missing or sentinel value gives the type's invalid value).
    /// </summary>
    internal static class ContractValues
    {
        public static Duration ToDuration(double? value, Unit unit)
        {
            return value.HasValue && value.Value != double.MinValue ? new Duration(value.Value, unit, true) : Duration.InvalidValue;
        }

        public static ScramblingCode ToScramblingCode(short? value)
        {
            return value.HasValue ? new ScramblingCode(value.Value) : ScramblingCode.InvalidValue;
        }

        public static Uarfcn ToUarfcn(int? value)
        {
            return value.HasValue ? new Uarfcn((short)value.Value) : Uarfcn.InvalidValue;
        }

        public static NetworkAddress ToNetworkAddress(string value)
        {
            return new NetworkAddress(value);
        }
    }
}

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.Refinement.Utility.Event.Misc;

    /// <summary>The text of an RRC connection reject cause (from the enum's own descriptions).</summary>
    internal static class ExtendsRrcConnectionRejectCause
    {
        private static readonly Dictionary<RrcConnectionRejectCause, string> Texts = new Dictionary<RrcConnectionRejectCause, string>
        {
            { RrcConnectionRejectCause.Invalid, "Invalid" },
            { RrcConnectionRejectCause.Congestion, "Congestion" },
            { RrcConnectionRejectCause.Unspecified, "Unspecified" },
            { RrcConnectionRejectCause.RedirectionInfo, "Redirection information" },
        };

        public static string StringValue(this RrcConnectionRejectCause value)
        {
            string text;
            return Texts.TryGetValue(value, out text) ? text : string.Empty;
        }
    }
}
