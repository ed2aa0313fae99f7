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
    public static class IeMultislotAllocation_ChannelSets
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultislotAllocation_ChannelSets ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalchannelSet1 != null)
            {
                formatData.BeginIE("Channel set 1", 
                    IeMultislotAllocation_ChannelSet.GetValueText(ie.OptionalchannelSet1));
                IeMultislotAllocation_ChannelSet.FormatIE(ie.OptionalchannelSet1, formatData, context);
                formatData.EndIE();
            }


            if (ie.OptionalchannelSet2 != null)
            {
                formatData.BeginIE("Channel set 2", 
                    IeMultislotAllocation_ChannelSet.GetValueText(ie.OptionalchannelSet2));
                IeMultislotAllocation_ChannelSet.FormatIE(ie.OptionalchannelSet2, formatData, context);
                formatData.EndIE();
            }


            if (ie.OptionalchannelSet3 != null)
            {
                formatData.BeginIE("Channel set 3", 
                    IeMultislotAllocation_ChannelSet.GetValueText(ie.OptionalchannelSet3));
                IeMultislotAllocation_ChannelSet.FormatIE(ie.OptionalchannelSet3, formatData, context);
                formatData.EndIE();
            }


            if (ie.OptionalchannelSet4 != null)
            {
                formatData.BeginIE("Channel set 4", 
                    IeMultislotAllocation_ChannelSet.GetValueText(ie.OptionalchannelSet4));
                IeMultislotAllocation_ChannelSet.FormatIE(ie.OptionalchannelSet4, formatData, context);
                formatData.EndIE();
            }


            if (ie.OptionalchannelSet5 != null)
            {
                formatData.BeginIE("Channel set 5", 
                    IeMultislotAllocation_ChannelSet.GetValueText(ie.OptionalchannelSet5));
                IeMultislotAllocation_ChannelSet.FormatIE(ie.OptionalchannelSet5, formatData, context);
                formatData.EndIE();
            }


            if (ie.OptionalchannelSet6 != null)
            {
                formatData.BeginIE("Channel set 6", 
                    IeMultislotAllocation_ChannelSet.GetValueText(ie.OptionalchannelSet6));
                IeMultislotAllocation_ChannelSet.FormatIE(ie.OptionalchannelSet6, formatData, context);
                formatData.EndIE();
            }


            if (ie.OptionalchannelSet7 != null)
            {
                formatData.BeginIE("Channel set 7", 
                    IeMultislotAllocation_ChannelSet.GetValueText(ie.OptionalchannelSet7));
                IeMultislotAllocation_ChannelSet.FormatIE(ie.OptionalchannelSet7, formatData, context);
                formatData.EndIE();
            }


            if (ie.OptionalchannelSet8 != null)
            {
                formatData.BeginIE("Channel set 8", 
                    IeMultislotAllocation_ChannelSet.GetValueText(ie.OptionalchannelSet8));
                IeMultislotAllocation_ChannelSet.FormatIE(ie.OptionalchannelSet8, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultislotAllocation_ChannelSets ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultislotAllocation_ChannelSets ie)
        {
            return "MultislotAllocation_ChannelSets";
        }
    }
}
