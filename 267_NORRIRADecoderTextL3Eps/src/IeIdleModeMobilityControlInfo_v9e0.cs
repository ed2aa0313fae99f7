using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/// <summary>
	/// DecoderText implementation for the <see cref="IeIdleModeMobilityControlInfo_v9e0"/> class.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIdleModeMobilityControlInfo_v9e0
	{
		/// <summary> 
		/// Puts the values of this IE into the formatData
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">FormatData with the right format</param>
		/// <param name="context">Context in case the decoding is event based</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeIdleModeMobilityControlInfo_v9e0 ie, FormatData formatData, TextDecoderContext context)
		{
			var elementTitle = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray(@"_sequence_1", string.Empty);
				foreach (var freqPriority in ie._sequence_1)
				{
					formatData.BeginArrayItem(elementTitle);
					IeFreqPriorityEUTRA_v9e0.FormatIE(freqPriority, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		/// <summary> 
		/// Get the values of this IE as a readable text
		/// </summary>
		/// <param name="ie">The IE to format</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeIdleModeMobilityControlInfo_v9e0 ie)
		{
			return string.Empty;
		}
		
		/// <summary> 
		/// Get the name of this object
		/// </summary>
		/// <param name="ie">The IE</param>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeIdleModeMobilityControlInfo_v9e0 ie)
		{
			return @"IdleModeMobilityControlInfo-v9e0";
		}
	}
}
