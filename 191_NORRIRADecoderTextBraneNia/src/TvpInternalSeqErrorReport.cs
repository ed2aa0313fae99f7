#pragma warning disable
using System.Text;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.BraneNia
{
#region Message Formatter Class for Internal Seq Error Report
	/// <summary>
	/// Message Formatter Class 
	/// </summary>


	
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.Text.Message((IdentityRepository.MessageIdentity)8487)]
	[DisplayName("Internal Seq Error Report")]
public static class TvpInternalSeqErrorReport
{
	private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpInternalSeqErrorReport message, FormatData formatData, TextDecoderContext context)
	{
		if(message.TryDecodeMessage())
		{
			var formatMethods = TextUtility.GetFormatMessageMethod("", Assembly.GetExecutingAssembly());
			if(formatMethods != null)
			{
				formatMethods.Invoke(null, new object[] { message, formatData, context });
			}
			formatData.AddField("Last sequence number received", message.LastReceivedSeqNumber);
			formatData.AddField("Current sequence number received", message.ReceivedSeqNumber);
			formatData.AddField("Received ProbeId", message.ReceivedProbeId);
		}
	}
	/// <summary>
	/// Message Formatter for Internal Seq Error Report
	/// </summary>
	/// <param name="message">The message item considered for decoding.</param>
	/// <param name="formatData">Contains the Formatted data</param>
	/// <param name="context">The Decoder Context 'TextDecoderContext'</param>
	/// <returns>'true' if formatting is done for the message, else 'false'.</returns>
	public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
	{
		bool messageMapped = false;
		var typedItem = message as NORRIRA.Decoder.Messages.BraneNia.TvpInternalSeqErrorReport;
		if(typedItem != null)
		{
			FormatMessage(typedItem, formatData, context);
			messageMapped = true;
		}
		return messageMapped;
	}
}

#endregion

}
