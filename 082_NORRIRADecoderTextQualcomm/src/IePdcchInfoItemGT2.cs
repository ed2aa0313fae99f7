using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class IePdcchInfoItemGT2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePdcchInfoItemGT2 ie, FormatData formatData, TextDecoderContext context)
        {

		formatData.AddField(@"Serving Cell Index", ie.ServingCellIndex);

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

		{
			string epslloopValue = string.Empty;
			epslloopValue = string.Format(@"{0}", ie.SearchSpace);
			formatData.AddField(@"Search Space", epslloopValue);
		}

		{
			string epslloopValue = string.Empty;
			epslloopValue = string.Format(@"{0}", ie.SpsGrantType);
			formatData.AddField(@"SPS Grant Type", epslloopValue);
		}

		{
			string epslloopValue = string.Empty;
			epslloopValue = string.Format(@"{0}", ie.NewDlType);
			formatData.AddField(@"New DL Type", epslloopValue);
		}
		formatData.AddField(@"Num DL Trblks", ie.NumDlTrblks);
        }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePdcchInfoItemGT2 ie)
    {

        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePdcchInfoItemGT2 ie)
    {

        return @"Item";
    }


    }
}
