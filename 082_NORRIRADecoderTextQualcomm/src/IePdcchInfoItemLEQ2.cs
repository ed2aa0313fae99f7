using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class IePdcchInfoItemLEQ2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePdcchInfoItemLEQ2 ie, FormatData formatData, TextDecoderContext context)
        {

		{
			string epslloopValue = string.Empty;
			epslloopValue = string.Format(@"{0}", CrcResultBitTable.Lookup(ie.CrcStatus));
			formatData.AddField(@"CRC Status", epslloopValue);
		}

		{
			string epslloopValue = string.Empty;
			epslloopValue = string.Format(@"{0}", ie.RntiType);
			formatData.AddField(@"RNTI Type", epslloopValue);
		}
		formatData.AddField(@"PDCCH Payload Size", ie.PdcchPayloadSize);

		{
			string epslloopValue = string.Empty;
			epslloopValue = string.Format(@"{0}", ie.AggregationLevel);
			formatData.AddField(@"Aggregation Level", epslloopValue);
		}
        }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePdcchInfoItemLEQ2 ie)
    {

        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePdcchInfoItemLEQ2 ie)
    {

        return @"PDCCH Information Item";
    }


    }
}
