using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeListSearchTask
	{
		/// <summary>
		/// Format the message data for display, according to current textual representation settings and options.
		/// </summary>
		/// <param name="ie"> IE that should be formatted.</param>
		/// <param name="formatData"> Formatted message.</param>
		/// <param name="context"> Context used during decoding, containing current settings etc.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeListSearchTask ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("NC INT", ie.NcInt);

			formatData.AddField("NONC INT", ie.NoncInt);

			formatData.AddField("WIN ST PN POS", ie.WinStPnPos);

			formatData.AddField("SC CODE IDX", ie.ScCodeIdx);

			formatData.AddField("CHAN CODE", ie.ChanCode);

			formatData.AddField("ALIG MODE", string.Format("{0} ({1})", ie.AligMode, AligModeTableTable.Lookup(ie.AligMode)));

			formatData.AddField("PD MODE", string.Format("{0} ({1})", ie.PdMode, PdModeTableTable.Lookup(ie.PdMode)));

			formatData.AddField("WIND SZ", ie.WindSz);
		}

		/// <summary>
		/// Create a short value text representation for the IE.
		/// </summary>
		/// <param name="ie"> IE that should be formatted.</param>
		/// <returns></returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeListSearchTask ie)
		{
			var valuetext = string.Empty;

			return valuetext;
		}

		/// <summary>
		/// Returns the name.
		/// </summary>
		/// <param name="ie">The ie.</param>
		/// <returns></returns>
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeListSearchTask ie)
		{
			var name = "List Search Task";

			return name;
		}
	}
}
