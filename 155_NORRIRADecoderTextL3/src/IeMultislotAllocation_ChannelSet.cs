using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultislotAllocation_ChannelSet
    {
        /// <summary>
        /// Formats the IE into the formatData
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultislotAllocation_ChannelSet ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("TS7", string.Format("({0}) {1}",ie.TS7,MultislotAllocation_ChannelSetTable.Lookup(ie.TS7)));
            formatData.AddField("TS6", string.Format("({0}) {1}",ie.TS6,MultislotAllocation_ChannelSetTable.Lookup(ie.TS6)));
            formatData.AddField("TS5", string.Format("({0}) {1}",ie.TS5,MultislotAllocation_ChannelSetTable.Lookup(ie.TS5)));
            formatData.AddField("TS4", string.Format("({0}) {1}",ie.TS4,MultislotAllocation_ChannelSetTable.Lookup(ie.TS4)));
            formatData.AddField("TS3", string.Format("({0}) {1}",ie.TS3,MultislotAllocation_ChannelSetTable.Lookup(ie.TS3)));
            formatData.AddField("TS2", string.Format("({0}) {1}",ie.TS2,MultislotAllocation_ChannelSetTable.Lookup(ie.TS2)));
            formatData.AddField("TS1", string.Format("({0}) {1}",ie.TS1,MultislotAllocation_ChannelSetTable.Lookup(ie.TS1)));
            formatData.AddField("TS0", string.Format("({0}) {1}",ie.TS0,MultislotAllocation_ChannelSetTable.Lookup(ie.TS0)));
        }
        #region Common version of format IE.
        /// <summary>
        /// Returns the IE value as a string, excluding the name.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultislotAllocation_ChannelSet ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the IE name.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultislotAllocation_ChannelSet ie)
        {
            return "Channel set";
        }
        #endregion
    }
}
