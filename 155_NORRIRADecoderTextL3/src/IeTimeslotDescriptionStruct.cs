using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// IeTimeslotDescriptionStruct
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTimeslotDescriptionStruct
    {
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTimeslotDescriptionStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTimeslotDescriptionStruct ie)
        {
            return "Timeslot Description Struct";
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTimeslotDescriptionStruct ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalNO_PWR_PARAMS != null)
            {
                formatData.AddField("MS_TIMESLOT_ALLOCATION", ie.OptionalNO_PWR_PARAMS.MS_TIMESLOT_ALLOCATION);
            }
            if (ie.OptionalPWR_PARAMS != null)
            {
                formatData.AddField("ALPHA", ie.OptionalPWR_PARAMS.ALPHA);
                string tempString = string.Empty;
                if (ie.OptionalPWR_PARAMS.OptionalGAMMA0 != null)
                {
                    tempString = NORRIRA.Decoder.Framework.Text.TextUtility.FormatString("{0} dB", ie.OptionalPWR_PARAMS.OptionalGAMMA0.GAMMA_TN0 * 2);
                    formatData.AddField("GAMMA_TN0", tempString);
                }
                if (ie.OptionalPWR_PARAMS.OptionalGAMMA1 != null)
                {
                    tempString = NORRIRA.Decoder.Framework.Text.TextUtility.FormatString("{0} dB", ie.OptionalPWR_PARAMS.OptionalGAMMA1.GAMMA_TN1 * 2);
                    formatData.AddField("GAMMA_TN1", tempString);
                }
                if (ie.OptionalPWR_PARAMS.OptionalGAMMA2 != null)
                {
                    tempString = NORRIRA.Decoder.Framework.Text.TextUtility.FormatString("{0} dB", ie.OptionalPWR_PARAMS.OptionalGAMMA2.GAMMA_TN2 * 2);
                    formatData.AddField("GAMMA_TN2", tempString);
                }
                if (ie.OptionalPWR_PARAMS.OptionalGAMMA3 != null)
                {
                    tempString = NORRIRA.Decoder.Framework.Text.TextUtility.FormatString("{0} dB", ie.OptionalPWR_PARAMS.OptionalGAMMA3.GAMMA_TN3 * 2);
                    formatData.AddField("GAMMA_TN3", tempString);
                }
                if (ie.OptionalPWR_PARAMS.OptionalGAMMA4 != null)
                {
                    tempString = NORRIRA.Decoder.Framework.Text.TextUtility.FormatString("{0} dB", ie.OptionalPWR_PARAMS.OptionalGAMMA4.GAMMA_TN4 * 2);
                    formatData.AddField("GAMMA_TN4", tempString);
                }
                if (ie.OptionalPWR_PARAMS.OptionalGAMMA5 != null)
                {
                    tempString = NORRIRA.Decoder.Framework.Text.TextUtility.FormatString("{0} dB", ie.OptionalPWR_PARAMS.OptionalGAMMA5.GAMMA_TN5 * 2);
                    formatData.AddField("GAMMA_TN5", tempString);
                }
                if (ie.OptionalPWR_PARAMS.OptionalGAMMA6 != null)
                {
                    tempString = NORRIRA.Decoder.Framework.Text.TextUtility.FormatString("{0} dB", ie.OptionalPWR_PARAMS.OptionalGAMMA6.GAMMA_TN6 * 2);
                    formatData.AddField("GAMMA_TN6", tempString);
                }
                if (ie.OptionalPWR_PARAMS.OptionalGAMMA7 != null)
                {
                    tempString = NORRIRA.Decoder.Framework.Text.TextUtility.FormatString("{0} dB", ie.OptionalPWR_PARAMS.OptionalGAMMA7.GAMMA_TN7 * 2);
                    formatData.AddField("GAMMA_TN7", tempString);
                }
            }

        }
    }
}
