using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNodeB_Trigger_HS_DPCCH_Transmission
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNodeB_Trigger_HS_DPCCH_Transmission ie, FormatData formatData, TextDecoderContext context)
		{
			// Choice
			// SubClause N1 = NodeB-Trigger-HS-DPCCH-Transmission-r7 Sequence

			// N1 / hs-dpcch-TransmitContinuationOffset
			if (ie.Optionalhs_dpcch_TransmitContinuationOffset != null)
			{
				string IeEnum_71 = string.Empty;
				if (ie.Optionalhs_dpcch_TransmitContinuationOffset.hs_dpcch_TransmitContinuationOffset == 0)
				{
					IeEnum_71 = "ms10";
				}
				else if (ie.Optionalhs_dpcch_TransmitContinuationOffset.hs_dpcch_TransmitContinuationOffset == 1)
				{
					IeEnum_71 = "ms20";
				}
				else if (ie.Optionalhs_dpcch_TransmitContinuationOffset.hs_dpcch_TransmitContinuationOffset == 2)
				{
					IeEnum_71 = "ms30";
				}
				else if (ie.Optionalhs_dpcch_TransmitContinuationOffset.hs_dpcch_TransmitContinuationOffset == 3)
				{
					IeEnum_71 = "ms40";
				}
				else if (ie.Optionalhs_dpcch_TransmitContinuationOffset.hs_dpcch_TransmitContinuationOffset == 4)
				{
					IeEnum_71 = "ms80";
				}
				else if (ie.Optionalhs_dpcch_TransmitContinuationOffset.hs_dpcch_TransmitContinuationOffset == 5)
				{
					IeEnum_71 = "ms160";
				}
				else if (ie.Optionalhs_dpcch_TransmitContinuationOffset.hs_dpcch_TransmitContinuationOffset == 6)
				{
					IeEnum_71 = "ms320";
				}
				else if (ie.Optionalhs_dpcch_TransmitContinuationOffset.hs_dpcch_TransmitContinuationOffset == 7)
				{
					IeEnum_71 = "ms800";
				}
				else
				{
					IeEnum_71 = "ERROR Unknown enum";
				}
				formatData.AddField("hs-dpcch-TransmitContinuationOffset", IeEnum_71);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNodeB_Trigger_HS_DPCCH_Transmission ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNodeB_Trigger_HS_DPCCH_Transmission ie)
		{
			return "NodeB_Trigger_HS_DPCCH_Transmission";
		}
	}
}
