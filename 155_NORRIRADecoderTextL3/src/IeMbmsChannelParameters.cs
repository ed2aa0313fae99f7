namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// TS 44.060 11.2.47
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMbmsChannelParameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMbmsChannelParameters ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalCOUNTING_ON != null && ie.OptionalCOUNTING_ON.OptionalEXT != null)
            {
                formatData.BeginIE(
                        IeMbmsPtmChannelDescription.GetName(ie.OptionalCOUNTING_ON.OptionalEXT.mbmsPtmChannelDescription),
                        IeMbmsPtmChannelDescription.GetValueText(ie.OptionalCOUNTING_ON.OptionalEXT.mbmsPtmChannelDescription));
                IeMbmsPtmChannelDescription.FormatIE(ie.OptionalCOUNTING_ON.OptionalEXT.mbmsPtmChannelDescription, formatData, context);
                formatData.EndIE();

                formatData.BeginIE(
                        IeMbmsSessionParametersList.GetName(ie.OptionalCOUNTING_ON.OptionalEXT.mbmsSessionParametersList),
                        IeMbmsSessionParametersList.GetValueText(ie.OptionalCOUNTING_ON.OptionalEXT.mbmsSessionParametersList));
                IeMbmsSessionParametersList.FormatIE(ie.OptionalCOUNTING_ON.OptionalEXT.mbmsSessionParametersList, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalCOUNTING_OFF != null
                && ie.OptionalCOUNTING_OFF.OptionalmprachDescription != null)
            {
                formatData.BeginIE(
                        IeMprachDescription.GetName(ie.OptionalCOUNTING_OFF.OptionalmprachDescription),
                        IeMprachDescription.GetValueText(ie.OptionalCOUNTING_OFF.OptionalmprachDescription));
                IeMprachDescription.FormatIE(ie.OptionalCOUNTING_OFF.OptionalmprachDescription, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Build a complete value string for this IE.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMbmsChannelParameters ie)
        {
            var retVal = String.Empty;

            return retVal;
        }

        /// <summary>
        /// Build a name string for this message.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMbmsChannelParameters ie)
        {
            return "MBMS Channel Parameters";
        }

    }
}
