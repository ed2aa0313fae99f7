using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.BitMaskTables;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3Eps.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// Extension methods for IeMMCause
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMMCause
	{
		/// <summary>
		/// Formats the specified ie
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMMCause ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("MM Cause", string.Format("{0} = {1}", ie.MmCause, MmCauseValue_MsToNwTable.Lookup((uint)ie.MmCause)), new object[0]);
		}
	
		/// <summary>
		/// Gets the value text
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMMCause ie)
		{
			return string.Empty;
		}
	
		/// <summary>
		/// Gets the name
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMMCause ie)
		{
			return "MM Cause";
		}
	}
}
