namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
   	using NORRIRA.Decoder.Text.SharedUtility.Tables;
   
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEgprsModeStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEgprsModeStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("Uplink TBFs", IeDummyIE.GetValueText(ie.uplinkTbf));
            IeDummyIE.FormatIE(ie.uplinkTbf, formatData, context);
            formatData.EndIE();
            if (ie.OptionalegprsWindowSize != null)
            {
                formatData.BeginIE(IeEgprsWindowSize.GetName(ie.OptionalegprsWindowSize), IeEgprsWindowSize.GetValueText(ie.OptionalegprsWindowSize));
                IeEgprsWindowSize.FormatIE(ie.OptionalegprsWindowSize, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalegprsChannelCodingCommand != null)
            {
                formatData.BeginIE(IeEGPRSChannelCodingCommand.GetName(ie.OptionalegprsChannelCodingCommand), IeEGPRSChannelCodingCommand.GetValueText(ie.OptionalegprsChannelCodingCommand));
                IeEGPRSChannelCodingCommand.FormatIE(ie.OptionalegprsChannelCodingCommand, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBEP != null)
            {
                formatData.AddField("BEP_PERIOD2", string.Format("({0}) {1}", ie.OptionalBEP.BEP_PERIOD2, BEP_PERIOD2TableTable.Lookup(ie.OptionalBEP.BEP_PERIOD2)));
            }
            if (ie.OptionalGLOBAL_TS != null)
            {
                formatData.BeginIE("Global Timeslot Description", IeTimeslotDescriptionStruct.GetValueText(ie.OptionalGLOBAL_TS.globalTimeslotDescription));
                IeTimeslotDescriptionStruct.FormatIE(ie.OptionalGLOBAL_TS.globalTimeslotDescription, formatData, context);
                formatData.EndIE();
                string arrayTitle = string.Empty;
                if (ie.OptionalGLOBAL_TS.UplinkAssignmentList != null)
                {
                    formatData.BeginArray("Uplink Assignment Array", string.Empty);
                    foreach (var item in ie.OptionalGLOBAL_TS.UplinkAssignmentList)
                    {
                        formatData.BeginArrayItem(arrayTitle);
                        formatData.BeginIE(IeUplinkTbfAssignmentStruct_12_42.GetName(item), IeUplinkTbfAssignmentStruct_12_42.GetValueText(item));
                        IeUplinkTbfAssignmentStruct_12_42.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            formatData.BeginIE("Downlink TBFs", IeDummyIE.GetValueText(ie.downlinkTbf));
            IeDummyIE.FormatIE(ie.downlinkTbf, formatData, context);
            formatData.EndIE();
            if (ie.OptionalEXT != null)
            {
                if (ie.OptionalEXT.OptionalEXT2 != null)
                {
                    if (ie.OptionalEXT.OptionalEXT2.OptionalegprsWindowSize != null)
                    {
                        formatData.BeginIE(IeEgprsWindowSize.GetName(ie.OptionalEXT.OptionalEXT2.OptionalegprsWindowSize), IeEgprsWindowSize.GetValueText(ie.OptionalEXT.OptionalEXT2.OptionalegprsWindowSize));
                        IeEgprsWindowSize.FormatIE(ie.OptionalEXT.OptionalEXT2.OptionalegprsWindowSize, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.AddField("LINK_QUALITY_MEASUREMENT_MODE", string.Format("({0}) {1}", ie.OptionalEXT.OptionalEXT2.LINK_QUALITY_MEASUREMENT_MODE, LinkQualityMeasModeTable.Lookup(ie.OptionalEXT.OptionalEXT2.LINK_QUALITY_MEASUREMENT_MODE)));
                    if (ie.OptionalEXT.OptionalEXT2.OptionalBEP2 != null)
                    {
                        formatData.AddField("BEP_PERIOD2", string.Format("({0}) {1}", ie.OptionalEXT.OptionalEXT2.OptionalBEP2.BEP_PERIOD2, BEP_PERIOD2TableTable.Lookup(ie.OptionalEXT.OptionalEXT2.OptionalBEP2.BEP_PERIOD2)));
                    }
                }
                string arrayTitle = string.Empty;
                if (ie.OptionalEXT.DownlinkAssignmentList != null)
                {
                    formatData.BeginArray("Downlink Assignment Array", string.Empty);
                    foreach (var item in ie.OptionalEXT.DownlinkAssignmentList)
                    {
                        formatData.BeginArrayItem(arrayTitle);
                        formatData.BeginIE(IeDownlinkAssignmentStruct.GetName(item), IeDownlinkAssignmentStruct.GetValueText(item));
                        IeDownlinkAssignmentStruct.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEgprsModeStruct ie)
        {
            string result = string.Empty;
            return result;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEgprsModeStruct ie)
        {
            return "EGPRS Mode";
        }	
    }
}
