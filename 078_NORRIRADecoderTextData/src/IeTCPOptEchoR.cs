using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCPOptEchoR
    {
        /// <summary>
        /// Format the IE IeTCPOptEchoR message 
        /// </summary>
        /// <param name="formatData">interface which provides methods to build formatted output data</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeTCPOptEchoR ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Info", ie.Info);
        }

        /// <summary>
        /// Query type name of IeTCPOptEchoR PDU included in protocol message TCPOptions
        /// </summary>
        /// <returns>IE type name for IeTCPOptEchoR</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeTCPOptEchoR ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Query field name of IeTCPOptEchoR PDU included in protocol message TCPOptions
        /// </summary>
        /// <returns>IE type name for IeTCPOptEchoR</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeTCPOptEchoR ie)
        {
            return "TCP Option Echo Reply";
        }
    }
}
