using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// IeSupportedBandEUTRA_v9a0 text decoding extension methods.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeSupportedBandEUTRA_v9a0
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeSupportedBandEUTRA_v9a0 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalbandEUTRA_v9a0 != null)
            {
                formatData.AddField("Band EUTRA v9a0", ie.OptionalbandEUTRA_v9a0);
            }
        }

        /// <summary>
        /// Returns the text value of the <see cref="NORRIRA.Decoder.Messages.L3EpsLpp.IeSupportedBandEUTRA_v9a0"/> element.
        /// </summary>
        /// <param name="ie">The Information Element.</param>
        /// <returns>The text value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeSupportedBandEUTRA_v9a0 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="NORRIRA.Decoder.Messages.L3EpsLpp.IeSupportedBandEUTRA_v9a0"/> element.
        /// </summary>
        /// <param name="ie">The Information Element.</param>
        /// <returns>The text name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeSupportedBandEUTRA_v9a0 ie)
        {
            return "IeSupportedBandEUTRA_v9a0";
        }
    }
}
