using System;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelDescriptionStruct_11_2_5b_ChannelType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeChannelDescriptionStruct_11_2_5b_ChannelType ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField(
                "Type of Channel",
                string.Format("({0}) {1}", ie.selector, NORRIRA.Decoder.Text.L3.Tables.ChannelType_11_2_5bTable.Lookup(ie.selector))
               );

            if (ie.Optionalsubchannel != null)
            {
                formatData.BeginIE(
                  IeChannelDescriptionStruct_11_2_5b_ChannelType_SubChannel.GetName(ie.Optionalsubchannel),
                  IeChannelDescriptionStruct_11_2_5b_ChannelType_SubChannel.GetValueText(ie.Optionalsubchannel));
                NORRIRA.Decoder.Text.L3.IeChannelDescriptionStruct_11_2_5b_ChannelType_SubChannel.FormatIE(ie.Optionalsubchannel, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeChannelDescriptionStruct_11_2_5b_ChannelType ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeChannelDescriptionStruct_11_2_5b_ChannelType ie)
        {
            return "Channel Type"; 
        }
    }
}
