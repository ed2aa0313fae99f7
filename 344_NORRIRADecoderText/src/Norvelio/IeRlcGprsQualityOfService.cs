using NORRIRA.Decoder.Messages.Norvelio;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Norvelio
{
    /// <summary>
    /// This class provides text formatting functions for the IeRlcGprsQualityOfService IE object.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRlcGprsQualityOfService
    {
        /// <summary>
        /// This function does the formatted printout for the IeRlcGprsQualityOfService IE.
        /// </summary>
        /// <param name="ie">IE object to print</param>
        /// <param name="formatData">Text formatting object</param>
        /// <param name="context">Text decoding context object</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeRlcGprsQualityOfService ie, FormatData formatData, TextDecoderContext context)
{
string uplinkText;
uplinkText = string.Empty;

if (ie.RlcThroughputUplink_bps == uint.MaxValue) {
uplinkText = string.Format("{0:F3}", (double)((double)((double)(ie.RlcThroughputUplink_bps)/(double)(1000))));
} else {
uplinkText = string.Format("{0:F3}", (double)((double)((double)(ie.RlcThroughputUplink_bps)/(double)(1000))));
}
formatData.AddField("RlcThroughputUplink_kbps", uplinkText, new object[0]);

string downlinkText;
downlinkText = string.Empty;

if (ie.RlcThroughputDownlink_bps == uint.MaxValue) {
downlinkText = string.Format("{0:F3}", (double)((double)((double)(ie.RlcThroughputDownlink_bps)/(double)(1000))));
} else {
downlinkText = string.Format("{0:F3}", (double)((double)((double)(ie.RlcThroughputDownlink_bps)/(double)(1000))));
}
formatData.AddField("RlcThroughputDownlink_kbps", downlinkText, new object[0]);

string retransmissionsText;
if (ie.RlcRetransmissionsUplink != 255) {
retransmissionsText = string.Format("{0}", ie.RlcRetransmissionsUplink);
} else {
retransmissionsText = string.Format("Not Used ({0})", ie.RlcRetransmissionsUplink);
}
formatData.AddField("RlcRetransmissionsUplink", retransmissionsText, new object[0]);
}
        /// <summary>
        /// This function does the value-only printout for the IeRlcGprsQualityOfService IE.
        /// </summary>
        /// <param name="ie">IE object to print</param>
        /// <returns>Decoded IE value string</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeRlcGprsQualityOfService ie)
{
return string.Empty;
}
        /// <summary>
        /// This function returns the name of the IE object.
        /// </summary>
        /// <param name="ie">IE object</param>
        /// <returns>Name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeRlcGprsQualityOfService ie) {
            return "RlcGprsQualityOfService";
        }
    }
}
