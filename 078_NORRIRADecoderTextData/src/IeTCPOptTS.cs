using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCPOptTS
    {
        /// <summary>
        /// Format the IE IeTCPOptTS message 
        /// </summary>
        /// <param name="formatData">interface which provides methods to build formatted output data</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeTCPOptTS ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("TSValue", ie.TSValue);
            formatData.AddField("TSEchoReply", ie.TSEchoReply);
        }

        /// <summary>
        /// Query type name of IeTCPOptTS PDU included in protocol message TCPOptions
        /// </summary>
        /// <returns>IE type name for IeTCPOptTS</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeTCPOptTS ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Query field name of IeTCPOptTS PDU included in protocol message TCPOptions
        /// </summary>
        /// <returns>IE type name for IeTCPOptTS</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeTCPOptTS ie)
        {
            return "Time Stamp";
        }
    }
}
