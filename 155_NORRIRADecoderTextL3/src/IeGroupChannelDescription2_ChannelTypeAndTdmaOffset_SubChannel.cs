using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGroupChannelDescription2_ChannelTypeAndTdmaOffset_SubChannel
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGroupChannelDescription2_ChannelTypeAndTdmaOffset_SubChannel ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("subChannel", ie.subChannel);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGroupChannelDescription2_ChannelTypeAndTdmaOffset_SubChannel ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGroupChannelDescription2_ChannelTypeAndTdmaOffset_SubChannel ie)
        {
            return "GroupChannelDescription2_ChannelTypeAndTdmaOffset_SubChannel";
        }
    }
}
