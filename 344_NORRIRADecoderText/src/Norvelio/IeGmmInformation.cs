using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
    /// <summary>
    /// This class provides text formatting functions for the IeGmmInformation IE object.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGmmInformation
    {
        /// <summary>
        /// This function does the formatted printout for the IeGmmInformation IE.
        /// </summary>
        /// <param name="ie">IE object to print</param>
        /// <param name="formatData">Text formatting object</param>
        /// <param name="context">Text decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeGmmInformation ie, FormatData formatData, TextDecoderContext context)
{
formatData.AddField("RoutingAreaCode", string.Format("x'{0:X2}", ie.RoutingAreaCode), new object[0]);
formatData.AddField("ELTARIO", ie.ELTARIO);
}
        /// <summary>
        /// This function does the value-only printout for the IeGmmInformation IE.
        /// </summary>
        /// <param name="ie">IE object to print</param>
        /// <returns>Decoded IE value string</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeGmmInformation ie)
{
return string.Empty;
}
        /// <summary>
        /// This function returns the name of the IE object.
        /// </summary>
        /// <param name="ie">IE object</param>
        /// <returns>Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeGmmInformation ie) {
            return "GmmInformation";
        }
    }
}
