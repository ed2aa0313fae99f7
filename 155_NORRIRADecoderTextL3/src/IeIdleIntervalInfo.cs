using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text of the SEQUENCE IdleIntervalInfo (3GPP TS 25.331 idle intervals for E-UTRA measurements): the optional
    /// k (2..3) and offset (0..7). The InterRATMeasurement r8/r9/r11 formatters call it; it stood nowhere and is written
    /// from them and from 354's IeIdleIntervalInfo (which holds k already as 2..3).
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIdleIntervalInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIdleIntervalInfo ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalk != null)
            {
                formatData.AddField("k", string.Format("{0}", ie.Optionalk.Value));
            }

            if (ie.Optionaloffset_kwd != null)
            {
                formatData.AddField("offset", string.Format("{0}", ie.Optionaloffset_kwd.Value));
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIdleIntervalInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIdleIntervalInfo ie)
        {
            return "IdleIntervalInfo";
        }
    }
}
