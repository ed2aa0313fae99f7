using System;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeP2_MbmsInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeP2_MbmsInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("Pre-notification MBMS Session List", IeMbmsSessionList.GetValueText(ie.preNotifications));
            IeMbmsSessionList.FormatIE(ie.preNotifications, formatData, context);
            formatData.EndIE();
            if (ie.OptionalsharedMbmsSessionList != null)
            {
                formatData.BeginIE("MBMS Sessions sharing Notification 3 Channel Parameters", IeMbmsSessionList.GetValueText(ie.OptionalsharedMbmsSessionList));
                IeMbmsSessionList.FormatIE(ie.OptionalsharedMbmsSessionList, formatData, context);
                formatData.EndIE();
            }
            string arrayIndex = string.Empty;
            if (ie.SpecificMbmsChannelParameters != null)
            {
                formatData.BeginArray("SpecificMbmsChannelParameters", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeP2_MbmsInformation.SpecificMbmsChannelParametersElement item in ie.SpecificMbmsChannelParameters)
                {
                    formatData.BeginArrayItem(arrayIndex);
                    formatData.BeginIE("Notification Specific MBMS Channel Parameters", IeMbmsChannelParameters.GetValueText(item.mbmsChannelParameters));
                    IeMbmsChannelParameters.FormatIE(item.mbmsChannelParameters, formatData, context);
                    formatData.EndIE();
                    formatData.BeginIE("Notification Specific MBMS Session List", IeMbmsSessionList.GetValueText(item.specificMbmsSessionList));
                    IeMbmsSessionList.FormatIE(item.specificMbmsSessionList, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeP2_MbmsInformation ie)
        {
            String output = String.Empty;
            return output;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeP2_MbmsInformation ie)
        {
            String output = "MBMS Information";
            return output;

        }
    }
}
