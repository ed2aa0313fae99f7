using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNBNSFlags
    {
        /// <summary>
        /// Format the IE IeNBNSFlags message 
        /// </summary>
        /// <param name="formatData">interface which provides methods to build formatted output data</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeNBNSFlags ie, FormatData formatData, TextDecoderContext context)
        {
            string textResponse = string.Empty;

            if (ie.Resp == 0)
            {
                textResponse = "Request";
            }
            else 
            {
                textResponse = "Response";
            }
            formatData.AddField("Response", textResponse);
            formatData.AddField("Message Type", string.Format("0x{0:X}({1})", ie.Opcode, PCM_NBNS_OPCODETable.Lookup(ie.Opcode)));
            string textTC = string.Empty;

            if (ie.TC == 0)
            {
                textTC = "No";
            }
            else
            {
                textTC = "Yes";
            }
            formatData.AddField("Truncation", textTC);
            string textRD = string.Empty;

            if (ie.RD == 0)
            {
                textRD = "No";
            }
            else
            {
                textRD = "Yes";
            }
            formatData.AddField("Recursion Desired", textRD);

            string textBroadcast = string.Empty;

            if (ie.Broadcast == 0)
            {
                textBroadcast = "No";
            }
            else
            {
                textBroadcast = "ËＹã";
            }
            formatData.AddField("Broadcast", textBroadcast);
            formatData.AddField("Response Code", string.Format("0x{0:X}({1})", ie.RCode, PCM_NBNS_RCODETable.Lookup(ie.RCode)));
        }

        /// <summary>
        /// Query type name of IeNBNSFlags PDU included in protocol message NBNSHeader
        /// </summary>
        /// <returns>IE type name for IeNBNSFlags</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeNBNSFlags ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Query field name of IeNBNSFlags PDU included in protocol message NBNSHeader
        /// </summary>
        /// <returns>IE type name for IeNBNSFlags</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeNBNSFlags ie)
        {
            return "Flags";
        }
    }
}
