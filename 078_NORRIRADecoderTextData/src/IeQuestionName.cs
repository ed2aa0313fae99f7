using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQuestionName
    {
        /// <summary>
        /// Format the IE IeQuestionName message 
        /// </summary>
        /// <param name="formatData">interface which provides methods to build formatted output data</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeQuestionName ie, FormatData formatData, TextDecoderContext context)
        {
            IeDNSName.FormatIE(ie.Name, formatData, context);
            formatData.AddField("Type", string.Format("0x{0:X}({1})", ie.QType, PCM_NBNS_RESOURCE_RECORD_TYPETable.Lookup(ie.QType)));


            string textQClass = string.Empty;

            switch (ie.QClass)
            {
                case 1:
                    textQClass = "IN (Internet)";
                    break;
                case 3:
                    textQClass = "Chaos";
                    break;
                case 4:
                    textQClass = "Hesiod";
                    break;
                default:
                    textQClass = "";
                    break;
            }
            formatData.AddField("Class", textQClass);
        }

        /// <summary>
        /// Query type name of IeQuestionName PDU included in protocol message NBNSHeader
        /// </summary>
        /// <returns>IE type name for IeQuestionName</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeQuestionName ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Query field name of IeQuestionName PDU included in protocol message NBNSHeader
        /// </summary>
        /// <returns>IE type name for IeQuestionName</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeQuestionName ie)
        {
            return "Question";
        }
    }
}
