using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeResRec
    {
        /// <summary>
        /// Format the IE IeResRec message 
        /// </summary>
        /// <param name="formatData">interface which provides methods to build formatted output data</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeResRec ie, FormatData formatData, TextDecoderContext context)
        {
            IeNBNSName.FormatIE(ie.Name, formatData, context);

            formatData.AddField("Type", string.Format("0x{0:X}({1})", ie.RRType, PCM_NBNS_RESOURCE_RECORD_TYPETable.Lookup(ie.RRType)));

            string textRRClass = string.Empty;

            if (ie.RRClass == 1)
            {
                textRRClass = "IN (0x0001)";
            }
            else
            {
                textRRClass = "";
            }
            formatData.AddField("Class", textRRClass);
            formatData.AddField("Time to live", string.Format("{0}", Utility.GetCALDARIOString((ulong)(ie.CALDARIO))));
            formatData.AddField("Data length", ie.RDLength);

            if (null != ie.OptionalRD_DATA)
            {
                IeRDataFlags.FormatIE(ie.OptionalRD_DATA.RDataFlags, formatData, context);
                formatData.AddField("Add", string.Format("{0}.{1}.{2}.{3}", ie.OptionalRD_DATA.AddressB1, ie.OptionalRD_DATA.AddressB2, ie.OptionalRD_DATA.AddressB3, ie.OptionalRD_DATA.AddressB4));
            }
        }

        /// <summary>
        /// Query type name of IeResRec PDU included in protocol message NBNSHeader
        /// </summary>
        /// <returns>IE type name for IeResRec</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeResRec ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Query field name of IeResRec PDU included in protocol message NBNSHeader
        /// </summary>
        /// <returns>IE type name for IeResRec</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeResRec ie)
        {
            return "Record";
        }
    }
}
