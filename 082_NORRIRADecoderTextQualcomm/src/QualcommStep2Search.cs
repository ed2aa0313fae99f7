using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[global::System.ComponentModel.DisplayName("Step 2 Search")]
	[global::NORRIRA.Decoder.Framework.Text.MessageAttribute((MessageIdentity)16641)]
	public static class QualcommStep2Search
	{
		/// <summary>
		/// Decode the message and format it as readable text for display 
		/// </summary>
		/// <param name="message">The decoded message to format</param>
		/// <param name="formatData">Text formatting data for the message</param>
		/// <param name="context">Common text decoding data</param>
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommStep2Search message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
					methodInfo.Invoke(null, new object[] { message, formatData, context });
				var lphpqText = string.Empty;
				if (message.LpqHpq == 0)
				{
					lphpqText = "LpqHpq = 0";
				}
				else if (message.LpqHpq == 1)
				{
					lphpqText = "Step2 on LPQ";
				}
				else 
				{
					lphpqText = "Unspecified";
				}
				formatData.AddField("Loosely Synchronous Or Quasi Synchronous", lphpqText);
				formatData.AddField("Number of Searcher Energy Estimates", message.NcInt);
				formatData.AddField("Noncontributing Searcher Energy Estimates", message.NoncInt);
				formatData.AddField("List of Step 2 Peaks", message.NumPeak);
				var peakArrayMessageText = string.Empty;
				if (message.PeakArray != null)
				{
					formatData.BeginArray("Number of Searcher Energy Estimates", string.Empty);
					foreach (var peakArray in message.PeakArray)
					{
						formatData.BeginArrayItem(peakArrayMessageText);
						IeOutputForEachPeak.FormatIE(peakArray, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		
		/// <summary>
		/// Format the message for display
		/// </summary>
		/// <param name="message">The message to format and display</param>
		/// <param name="formatData">Text formatting data for the message</param>
		/// <param name="context">Common text decoding data</param>
		/// <returns>true if the message was handled by this formatter; otherwise false </returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			var effectiveMessageHandled = false;
			var effectiveMessage = message as global::NORRIRA.Decoder.Messages.Qualcomm.QualcommStep2Search;
			if (effectiveMessage != null)
			{
				FormatMessage(effectiveMessage, formatData, context);
				effectiveMessageHandled = true;
			}
			return effectiveMessageHandled;
		}
		
	}
}
