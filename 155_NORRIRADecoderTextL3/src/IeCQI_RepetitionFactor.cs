using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;

    using NORRIRA.Decoder.Text.SharedUtility;


    /// <summary>
    /// Formats IE 'CQI_RepetitionFactor'
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCQI_RepetitionFactor
    {

        public static void FormatIE(this Messages.L3.IeCQI_RepetitionFactor ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this Messages.L3.IeCQI_RepetitionFactor ie)
        {
            String cQI_RepetitionFactor_str = String.Empty;
            cQI_RepetitionFactor_str = String.Format("{0}", ie.CQI_RepetitionFactor);

            return cQI_RepetitionFactor_str;
        }

        public static string GetName(this Messages.L3.IeCQI_RepetitionFactor ie)
        {
            return "CQI_RepetitionFactor";
        }

    }
}
