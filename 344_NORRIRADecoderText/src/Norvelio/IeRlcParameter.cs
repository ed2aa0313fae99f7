using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
    /// <summary>
    /// This class provides text formatting functions for the IeRlcParameter IE object.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRlcParameter
    {
        /// <summary>
        /// This function does the formatted printout for the IeRlcParameter IE.
        /// </summary>
        /// <param name="ie">IE object to print</param>
        /// <param name="formatData">Text formatting object</param>
        /// <param name="context">Text decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Datang.IeRlcParameter ie, FormatData formatData, TextDecoderContext context)
{
formatData.AddField("NumberOfRb", ie.NumberOfRb);

string itemName;
itemName = string.Empty;
if (ie.RlcRadioInfo != null) {
formatData.BeginArray("RlcRadioInfo", string.Empty);
foreach (NORRIRA.Decoder.Messages.Datang.IeRlcParameter.RlcRadioInfoElement radioInfo in ie.RlcRadioInfo) {
formatData.BeginArrayItem(itemName);
formatData.AddField("RbId", radioInfo.RbId);
formatData.AddField("UlRetransRatio", radioInfo.UlRetransRatio);
formatData.AddField("UlPduUnackAm", radioInfo.UlPduUnackAm);
formatData.AddField("Direction", radioInfo.Direction);
formatData.AddField("UlRlcThroughputRb", radioInfo.UlRlcThroughputRb);
formatData.AddField("DlRlcThroughputRb", radioInfo.DlRlcThroughputRb);
formatData.EndArrayItem();
}
formatData.EndArray();
}
}
        /// <summary>
        /// This function does the value-only printout for the IeRlcParameter IE.
        /// </summary>
        /// <param name="ie">IE object to print</param>
        /// <returns>Decoded IE value string</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Datang.IeRlcParameter ie)
{
return string.Empty;
}
        /// <summary>
        /// This function returns the name of the IE object.
        /// </summary>
        /// <param name="ie">IE object</param>
        /// <returns>Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Datang.IeRlcParameter ie) {
            return "RlcParameter";
        }
    }
}
