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
	/// Extension methods for <c>NORRIRA.Decoder.Messages.L3Eps.IeReselectionThreshold</c>
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeReselectionThreshold
	{
		/// <summary>
		/// Formatter
		/// </summary>
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeReselectionThreshold ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
		}

		/// <summary>
		/// IeValueString
		/// </summary>
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeReselectionThreshold ie)
		{
			global::System.String result = string.Empty;
			result = string.Format("ReselectionThreshold ({0} dB)", ie.ReselectionThreshold);

			return result;
		}

		/// <summary>
		/// IEName
		/// </summary>
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeReselectionThreshold ie)
		{
			return "ReselectionThreshold";
		}
	}
}
