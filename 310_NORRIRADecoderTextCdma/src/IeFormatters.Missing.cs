using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Cdma
{
    // Text formatters of the CDMA IEs whose formatter stood nowhere: each lists the IE's decoded fields through the
    // framework's ReflectionFormatter, in the form of the generated formatters beside them.
    public static class IeAnalogVoiceChannelAssignment
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeAnalogVoiceChannelAssignment ie, FormatData formatData, TextDecoderContext context)
        {
            ReflectionFormatter.FormatItem(formatData, ie);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeAnalogVoiceChannelAssignment ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeAnalogVoiceChannelAssignment ie)
        {
            return "AnalogVoiceChannelAssignment";
        }
    }
    public static class IeCH_IND_01
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCH_IND_01 ie, FormatData formatData, TextDecoderContext context)
        {
            ReflectionFormatter.FormatItem(formatData, ie);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCH_IND_01 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCH_IND_01 ie)
        {
            return "CH_IND_01";
        }
    }
    public static class IeCH_IND_10
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCH_IND_10 ie, FormatData formatData, TextDecoderContext context)
        {
            ReflectionFormatter.FormatItem(formatData, ie);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCH_IND_10 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCH_IND_10 ie)
        {
            return "CH_IND_10";
        }
    }
    public static class IeCH_IND_11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCH_IND_11 ie, FormatData formatData, TextDecoderContext context)
        {
            ReflectionFormatter.FormatItem(formatData, ie);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCH_IND_11 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCH_IND_11 ie)
        {
            return "CH_IND_11";
        }
    }
    public static class IeCdmaLayer2_ArqFields_DL
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_ArqFields_DL ie, FormatData formatData, TextDecoderContext context)
        {
            ReflectionFormatter.FormatItem(formatData, ie);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_ArqFields_DL ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_ArqFields_DL ie)
        {
            return "ArqFields_DL";
        }
    }
    public static class IeCdmaLayer2_FTCH_ArqFields
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_FTCH_ArqFields ie, FormatData formatData, TextDecoderContext context)
        {
            ReflectionFormatter.FormatItem(formatData, ie);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_FTCH_ArqFields ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_FTCH_ArqFields ie)
        {
            return "FTCH_ArqFields";
        }
    }
    public static class IeEvdoLayer3Header
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeEvdoLayer3Header ie, FormatData formatData, TextDecoderContext context)
        {
            ReflectionFormatter.FormatItem(formatData, ie);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeEvdoLayer3Header ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeEvdoLayer3Header ie)
        {
            return "EvdoLayer3Header";
        }
    }
    public static class IePilotGroupID
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IePilotGroupID ie, FormatData formatData, TextDecoderContext context)
        {
            ReflectionFormatter.FormatItem(formatData, ie);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IePilotGroupID ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IePilotGroupID ie)
        {
            return "PilotGroupID";
        }
    }
    public static class IeRECORD_TYPE_3_7_2_3_2_15_2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeRECORD_TYPE_3_7_2_3_2_15_2 ie, FormatData formatData, TextDecoderContext context)
        {
            ReflectionFormatter.FormatItem(formatData, ie);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeRECORD_TYPE_3_7_2_3_2_15_2 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeRECORD_TYPE_3_7_2_3_2_15_2 ie)
        {
            return "RECORD_TYPE";
        }
    }
    public static class IeEV_DO_TrafficChannelAssignment_RevA__RAChannelGainIncluded
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeEV_DO_TrafficChannelAssignment_RevA__RAChannelGainIncluded ie, FormatData formatData, TextDecoderContext context)
        {
            ReflectionFormatter.FormatItem(formatData, ie);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeEV_DO_TrafficChannelAssignment_RevA__RAChannelGainIncluded ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeEV_DO_TrafficChannelAssignment_RevA__RAChannelGainIncluded ie)
        {
            return "RAChannelGainIncluded";
        }
    }
    public static class IeCdmaLayer2_AddressingFields_UL
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_AddressingFields_UL ie, FormatData formatData, TextDecoderContext context)
        {
            ReflectionFormatter.FormatItem(formatData, ie);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_AddressingFields_UL ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_AddressingFields_UL ie)
        {
            return "AddressingFields_UL";
        }
    }
    public static class IeCdmaLayer2_AuthenticationFields_UL
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_AuthenticationFields_UL ie, FormatData formatData, TextDecoderContext context)
        {
            ReflectionFormatter.FormatItem(formatData, ie);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_AuthenticationFields_UL ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeCdmaLayer2_AuthenticationFields_UL ie)
        {
            return "AuthenticationFields_UL";
        }
    }
    public static class IeMO_FOR_FCH
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeMO_FOR_FCH ie, FormatData formatData, TextDecoderContext context)
        {
            ReflectionFormatter.FormatItem(formatData, ie);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeMO_FOR_FCH ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeMO_FOR_FCH ie)
        {
            return "MO_FOR_FCH";
        }
    }
    public static class Ie_3X_NUM_SUP_SHO_ARRAY
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.Ie_3X_NUM_SUP_SHO_ARRAY ie, FormatData formatData, TextDecoderContext context)
        {
            ReflectionFormatter.FormatItem(formatData, ie);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.Ie_3X_NUM_SUP_SHO_ARRAY ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.Ie_3X_NUM_SUP_SHO_ARRAY ie)
        {
            return "3X_NUM_SUP_SHO_ARRAY";
        }
    }
    public static class IeSMS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeSMS ie, FormatData formatData, TextDecoderContext context)
        {
            ReflectionFormatter.FormatItem(formatData, ie);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeSMS ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeSMS ie)
        {
            return "SMS";
        }
    }

}
