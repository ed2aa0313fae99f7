using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
    /// <summary>
    /// This class provides text formatting functions for the IeHsPdschTbCrc IE object.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsPdschTbCrc
    {
        /// <summary>
        /// This function does the formatted printout for the IeHsPdschTbCrc IE.
        /// </summary>
        /// <param name="ie">IE object to print</param>
        /// <param name="formatData">Text formatting object</param>
        /// <param name="context">Text decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeHsPdschTbCrc ie, FormatData formatData, TextDecoderContext context)
{
formatData.AddField("NumTb", ie.NumTb);

string itemName;
itemName = string.Empty;

if (ie.CrcResult != null) {
formatData.BeginArray("CrcResult", string.Empty);
foreach (byte crcResult in ie.CrcResult) {
itemName = string.Format("CrcResult_{0}", crcResult);
formatData.BeginArrayItem(itemName);
formatData.EndArrayItem();
}
formatData.EndArray();
}
}
        /// <summary>
        /// This function does the value-only printout for the IeHsPdschTbCrc IE.
        /// </summary>
        /// <param name="ie">IE object to print</param>
        /// <returns>Decoded IE value string</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeHsPdschTbCrc ie)
{
return string.Empty;
}
        /// <summary>
        /// This function returns the name of the IE object.
        /// </summary>
        /// <param name="ie">IE object</param>
        /// <returns>Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeHsPdschTbCrc ie) {
            return "HsPdschTbCrc";
        }
    }
}
