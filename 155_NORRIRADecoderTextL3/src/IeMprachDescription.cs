namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMprachDescription
    {
        
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMprachDescription ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
            {
                formatData.BeginIE(IeFrequencyParametersWrapper.GetName(ie.frequencyParameters), IeFrequencyParametersWrapper.GetValueText(ie.frequencyParameters));
                IeFrequencyParametersWrapper.FormatIE(ie.frequencyParameters, formatData, context);
                formatData.EndIE();
                formatData.AddField("MPRACH_TIMESLOT_NUMBER", ie.mprachTimeslotNumber);
                formatData.AddField("USF", ie.usf);
                if((ie.OptionalmprachControlParameters != null))
                {
                    formatData.BeginIE(IeMprachControlParameters.GetName(ie.OptionalmprachControlParameters), IeMprachControlParameters.GetValueText(ie.OptionalmprachControlParameters));
                    IeMprachControlParameters.FormatIE(ie.OptionalmprachControlParameters, formatData, context);
                    formatData.EndIE();
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMprachDescription ie)
            {
                return string.Empty;
            }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMprachDescription ie)
            {
                return "MPRACH Description";
            }
    }
}
