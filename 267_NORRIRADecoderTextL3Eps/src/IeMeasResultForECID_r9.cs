using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using System.Text;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/// <summary>
	/// DecoderText implementation for the <see cref="IeMeasResultForECID_r9"/> class.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasResultForECID_r9
	{
		/// <summary> 
		/// Puts the values of this IE into the formatData
		/// </summary>
		/// <param name="ie">The IE to format</param>
		/// <param name="formatData">FormatData with the right format</param>
		/// <param name="context">Context in case the decoding is event based</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultForECID_r9 ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField(@"ue_RxTxTimeDiffResult_r9", ie.ue_RxTxTimeDiffResult_r9);
			StringBuilder stringBuilder = new StringBuilder();
			if (ie._BitStringArray_currentSFN_r9 != null)
			{
				foreach (byte b in ie._BitStringArray_currentSFN_r9)
				{
					stringBuilder.Append(string.Format(@"{0} ", b));
				}
			}
			
			var hexStringTitle = stringBuilder.ToString();
			var b2 = string.Empty;
			if (ie._BitStringArray_currentSFN_r9 != null)
			{
				formatData.BeginArray(@"_BitStringArray_currentSFN_r9", hexStringTitle);
				foreach (byte b2Unchecked in ie._BitStringArray_currentSFN_r9)
				{
					b2 = string.Format(@"{0} ", b2Unchecked);
					formatData.BeginArrayItem(b2);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		
		/// <summary> 
		/// Get the values of this IE as a readable text
		/// </summary>
		/// <param name="ie">The IE to format</param>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultForECID_r9 ie)
		{
			return string.Empty;
		}
		
		/// <summary> 
		/// Get the name of this object
		/// </summary>
		/// <param name="ie">The IE</param>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasResultForECID_r9 ie)
		{
			return @"MeasResultForECID-r9";
		}
	}
}
