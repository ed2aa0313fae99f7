namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerReleaseComplete_v770ext_IEs
    {
        public static void FormatIE(
                    this NORRIRA.Decoder.Messages.L3.IeRadioBearerReleaseComplete_v770ext_IEs ie, 
                    FormatData formatData,
                    TextDecoderContext context)
        {
            //Format the Optional CHOICE IEs
            if (ie.Optionalext_UL_TimingAdvance != null)
            {
                formatData.BeginIE("ext-UL-TimingAdvance", IeEXT_UL_TimingAdvance.GetValueText(ie.Optionalext_UL_TimingAdvance));
                IeEXT_UL_TimingAdvance.FormatIE(ie.Optionalext_UL_TimingAdvance, formatData, context);
                formatData.EndIE();
            }

            //Format the OPTIONAL NULL IEs
            if (ie.OptionaldeferredMeasurementControlReading != null)
            {
                formatData.BeginIE("deferredMeasurementControlReading: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionaldeferredMeasurementControlReading));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionaldeferredMeasurementControlReading, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReleaseComplete_v770ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerReleaseComplete_v770ext_IEs ie)
        {
            return "RadioBearerReleaseComplete_v770ext_IEs";
        }
    }
}
