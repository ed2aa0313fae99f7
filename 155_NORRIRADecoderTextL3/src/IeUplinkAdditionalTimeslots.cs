namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// IeUplinkAdditionalTimeslots (Information Element) Text Decoder
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUplinkAdditionalTimeslots
    {
        /// <summary>
        /// Format Information Element
        /// </summary>
        /// <param name="ie">IeUplinkAdditionalTimeslots - Information Element to format.</param>
        /// <param name="formatData">Text decoder format data</param>
        /// <param name="context">Text decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots ie, FormatData formatData, TextDecoderContext context)
        {
            string sValue = string.Empty;
            if (ie._choice_2 == (uint)NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots._choice_2Choice.sameAsLast)
            {
                sValue = "sameAsLast";
            }
            else if (ie._choice_2 == (uint)NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots._choice_2Choice.newParameters)
            {
                sValue = "newParameters";
            }
            else
            {
                sValue = "ERROR Unknown choice";
            }
            formatData.AddField("parameters", sValue);
            if (ie.OptionalsameAsLasttimeslotNumber != null)
            {
                formatData.BeginIE("timeslotNumber", IeTimeslotNumber.GetValueText(ie.OptionalsameAsLasttimeslotNumber));
                IeTimeslotNumber.FormatIE(ie.OptionalsameAsLasttimeslotNumber, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalnewParameters != null)
            {
                formatData.BeginIE("individualTimeslotInfo", IeIndividualTimeslotInfo.GetValueText(ie.OptionalnewParameters.individualTimeslotInfo));
                IeIndividualTimeslotInfo.FormatIE(ie.OptionalnewParameters.individualTimeslotInfo, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("ul-TS-ChannelisationCodeList", IeUL_TS_ChannelisationCodeList.GetValueText(ie.OptionalnewParameters.ul_TS_ChannelisationCodeList));
                IeUL_TS_ChannelisationCodeList.FormatIE(ie.OptionalnewParameters.ul_TS_ChannelisationCodeList, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary>
        /// GetValueText - Gets the value text from an Information Element
        /// </summary>
        /// <param name="ie">IeUplinkAdditionalTimeslots - Information Element to get value text from.</param>
        /// <returns>Text string containing decoded value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// GetName - Gets the textual name of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns>Name as text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUplinkAdditionalTimeslots ie)
        {
            return "UplinkAdditionalTimeslots";
        }
    }
}
