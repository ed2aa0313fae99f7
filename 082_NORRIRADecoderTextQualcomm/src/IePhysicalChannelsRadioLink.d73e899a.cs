using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePhysicalChannelsRadioLink
	{
		/// <summary>
		/// Format the message data for display, according to current textual representation settings and options.
		/// </summary>
		/// <param name="ie"> IE that should be formatted.</param>
		/// <param name="formatData"> Formatted message.</param>
		/// <param name="context"> Context used during decoding, containing current settings etc.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePhysicalChannelsRadioLink ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("T offs", ie.T_Off);

			formatData.AddField("PRIM SC CODE IDX", ie.PrimScCodeIdx);

			var cPICHused = string.Empty;

			if (ie.CpichUsed == 0)
			{
				cPICHused = "not continued";

			}
			else if (ie.CpichUsed == 1)
			{
				cPICHused = "continued";

			}
			else
			{
				cPICHused = "not received";

			}
			formatData.AddField("CPICH used", cPICHused);

			formatData.AddField("SEC SC CODE IDX", ie.SecScCodeIdx);

			formatData.AddField("CHAN CODE", ie.ChanCode);

			formatData.AddField("TPC IDX", ie.TpcIdx);

			formatData.AddField("Num Chan.Dpch", ie.NumChanDpch);

			if (ie.DpchArray != null)
			{
				formatData.BeginArray("DPCH array", string.Empty);

				foreach (var m in ie.DpchArray)
				{
					formatData.BeginArrayItem(string.Empty);

					var secSCIdx = string.Empty;
					if (m.SecScIdx == 0)
					{
						secSCIdx = "no second scrambling code";
					}
					else
					{
						secSCIdx = string.Format("{0}", m.SecScIdx);
					}
					formatData.AddField("SEC SC IDX", secSCIdx);

					var secChanCode = string.Empty;
					if (m.SecChanCode == 0)
					{
						secChanCode = "no second chan code";
					}
					else
					{
						secChanCode = string.Format("{0}", m.SecChanCode);
					}
					formatData.AddField("SEC CHAN CODE", secChanCode);

					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		/// <summary>
		/// Create a short value text representation for the IE.
		/// </summary>
		/// <param name="ie"> IE that should be formatted.</param>
		/// <returns></returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePhysicalChannelsRadioLink ie)
		{
			var valuetext = string.Empty;

			return valuetext;
		}

		/// <summary>
		/// Returns the name.
		/// </summary>
		/// <param name="ie">The ie.</param>
		/// <returns></returns>
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePhysicalChannelsRadioLink ie)
		{
			var name = "Physical channels of radio link";

			return name;
		}
	}
}
