using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
    /// <summary>
    /// This class provides text formatting functions for the IeHsupaEhichInfo IE object.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsupaEhichInfo
    {
        /// <summary>
        /// This function does the formatted printout for the IeHsupaEhichInfo IE.
        /// </summary>
        /// <param name="ie">IE object to print</param>
        /// <param name="formatData">Text formatting object</param>
        /// <param name="context">Text decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeHsupaEhichInfo ie, FormatData formatData, TextDecoderContext context)
{
formatData.AddField("EhichNumber", ie.EhichNumber);
string itemName;
itemName = string.Empty;
if (ie.OptionalEhichInformation != null) {
formatData.BeginArray("OptionalEhichInformation", string.Empty);
foreach (NORRIRA.Decoder.Messages.Norvelio.IeHsupaEhichInfoItem ehichItem in ie.OptionalEhichInformation) {
formatData.BeginArrayItem(itemName);
IeHsupaEhichInfoItem.FormatIE(ehichItem, formatData, context);
formatData.EndArrayItem();
}
formatData.EndArray();
}
}
        /// <summary>
        /// This function does the value-only printout for the IeHsupaEhichInfo IE.
        /// </summary>
        /// <param name="ie">IE object to print</param>
        /// <returns>Decoded IE value string</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeHsupaEhichInfo ie)
{
return string.Empty;
}
        /// <summary>
        /// This function returns the name of the IE object.
        /// </summary>
        /// <param name="ie">IE object</param>
        /// <returns>Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeHsupaEhichInfo ie) {
            return "HsupaEhichInfo";
        }
    }
}
