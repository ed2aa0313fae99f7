using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
    /// <summary>
    /// Format the IE information for IeWimaxOverheadDataMode
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWimaxOverheadDataMode
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeWimaxOverheadDataMode ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("enableFramePrefix", string.Format("{0}, {1}", ie.enableFramePrefix, TRUE_FALSETable.Lookup(ie.enableFramePrefix)));
			formatData.AddField("enableDownlinkMap", string.Format("{0}, {1}", ie.enableDownlinkMap, TRUE_FALSETable.Lookup(ie.enableDownlinkMap)));
			formatData.AddField("enableUplinkMap", string.Format("{0}, {1}", ie.enableUplinkMap, TRUE_FALSETable.Lookup(ie.enableUplinkMap)));
			formatData.AddField("enableDcd", string.Format("{0}, {1}", ie.enableDcd, TRUE_FALSETable.Lookup(ie.enableDcd)));
			formatData.AddField("enableUcd", string.Format("{0}, {1}", ie.enableUcd, TRUE_FALSETable.Lookup(ie.enableUcd)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeWimaxOverheadDataMode ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeWimaxOverheadDataMode ie)
        {
            return "WimaxOverheadDataMode";
        }


    }
}
