using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	using System.CodeDom.Compiler;

	/// <summary>
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMacPduHeader
	{
		/// <summary>
		/// Formats all fields of the message IeMacPduHeader using the provided FormatData.
		/// </summary>
		/// <param name="ie">The message instance being formatted.</param>
		/// <param name="formatData">The FormatData to use.</param>
		/// <param name="context">The TextDecoderContext being used for decode.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeMacPduHeader ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.AddField("Extension", string.Format("{0:X} ({1})", ie.E, EXTENSION_BITTable.Lookup(ie.E)));
			formatData.AddField("LCID", ie.LCID);
			if(ie.OptionalNotLastAndVariable != null)
			{
				formatData.AddField("Format", string.Format("{0:X} ({1})", ie.OptionalNotLastAndVariable.F, FORMAT_BITTable.Lookup(ie.OptionalNotLastAndVariable.F)));
				if(ie.OptionalNotLastAndVariable.OptionalSevenBitLength != null)
					formatData.AddField("Length", ie.OptionalNotLastAndVariable.OptionalSevenBitLength);
				if(ie.OptionalNotLastAndVariable.OptionalFifteenBitLength != null)
					formatData.AddField("Length", ie.OptionalNotLastAndVariable.OptionalFifteenBitLength);
			}
		}


		/// <summary>
		/// No value text defined for message IeMacPduHeader.
		/// </summary>
		/// <param name="ie">The message instance being formatted.</param>
		/// <returns>The value text to use.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeMacPduHeader ie)
		{
			return string.Empty;
		}


		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeMacPduHeader ie)
		{
			string IeMacPduHeader = "IeMacPduHeader";
			return IeMacPduHeader;
		}
	}
}
