// Written: what the files of this part call and that stands nowhere, each from its callers.

namespace NORRIRA.InformationElement
{
    using System.Windows.Media;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Reader of hidden strings (CommonTypedLowLevelData reads its sub range texts as LocalizedText.Get("", number)): a
    /// pass-through that returns the text it is given, unchanged; it decodes nothing.
    /// </summary>
    internal static class LocalizedText
    {
        internal static string Get(string text, int id)
        {
            return text;
        }
    }

    /// <summary>
    /// The coloured sub range in the form several descriptors call it, with a background colour before the range's
    /// colour (AddSubRange(min, max, Colors.Gray, Colors.Red)); 055's ValueRange takes the edge operators there. The sub
    /// range takes the default edges and the range's colour; the background colour is not kept (guess).
    /// </summary>
    internal static class ValueRangeColorExtensions
    {
        internal static void AddSubRange<TValue>(this ValueRange<TValue> valueRange, TValue min, TValue max, Color background, Color color)
            where TValue : struct, System.IComparable<TValue>
        {
            valueRange.AddSubRange(min, max, string.Empty, color);
        }
    }

    /// <summary>
    /// Three PDCP handover packet time elements format their value as this.Descriptor().Metadata.ValueStringFormat; no
    /// Descriptor() method nor descriptor metadata stands anywhere. It gives the format that their sibling
    /// EpsPdcpDownlinkHandoverFirstPacketTime writes out, "F3" (guess).
    /// </summary>
    internal sealed class PacketTimeDescriptorMetadata
    {
        internal static readonly PacketTimeDescriptorMetadata Instance = new PacketTimeDescriptorMetadata();

        internal PacketTimeDescriptorMetadata Metadata { get { return this; } }

        internal string ValueStringFormat { get { return "F3"; } }
    }

    partial class EpsPdcpDownlinkHandoverLastPacketTime
    {
        private new PacketTimeDescriptorMetadata Descriptor() { return PacketTimeDescriptorMetadata.Instance; }
    }

    partial class EpsPdcpUplinkHandoverFirstPacketTime
    {
        private new PacketTimeDescriptorMetadata Descriptor() { return PacketTimeDescriptorMetadata.Instance; }
    }

    partial class EpsPdcpUplinkHandoverLastPacketTime
    {
        private new PacketTimeDescriptorMetadata Descriptor() { return PacketTimeDescriptorMetadata.Instance; }
    }
}

namespace NORRIRA.InformationElement.Properties
{
    // Written: the two style texts that the TD-SCDMA HS associated DPCH descriptors read for their sub ranges, which
    // the resource class lacks; each text is its name in words (guess).
    partial class Resources
    {
        internal const string StyleCritical = "Style critical";
        internal const string StyleNormal = "Style normal";
    }
}
