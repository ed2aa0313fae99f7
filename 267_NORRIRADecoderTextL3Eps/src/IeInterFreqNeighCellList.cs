using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/// <summary>
	/// Extension methods for <c>NORRIRA.Decoder.Messages.L3Eps.IeInterFreqNeighCellList</c>
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterFreqNeighCellList
	{
		/// <summary>
		/// Formatter
		/// </summary>
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeInterFreqNeighCellList ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			global::System.String sequence__1_Field_ItemName = string.Empty;;
			if (ie._sequence_1 == null)
				return;

			formatData.BeginArray("InterFreqNeighCellList", string.Empty);
			foreach (global::NORRIRA.Decoder.Messages.L3Eps.IeInterFreqNeighCellInfo item_sequence__1_sequenceItem in ie._sequence_1)
			{
				formatData.BeginArrayItem(sequence__1_Field_ItemName);
				item_sequence__1_sequenceItem.FormatIE(formatData, context);
				formatData.EndArrayItem();
			}
			formatData.EndArray();
		}


		/// <summary>
		/// IeValueString
		/// </summary>
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeInterFreqNeighCellList ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// IEName
		/// </summary>
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeInterFreqNeighCellList ie)
		{
			return "InterFreqNeighCellList";
		}
	}
}
