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
#region Message Formatter Class for SM Event Report
	/// <summary>
	/// Message Formatter Class 
	/// </summary>


	
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	[NORRIRA.Decoder.Framework.Text.Message((IdentityRepository.MessageIdentity)41997)]
	[DisplayName("SM Event Report")]
public static class TvpSmEventReport
{
	private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpSmEventReport message, FormatData formatData, TextDecoderContext context)
	{
		if(message.TryDecodeMessage())
		{
			var formatMethods = TextUtility.GetFormatMessageMethod("", Assembly.GetExecutingAssembly());
			if(formatMethods != null)
			{
				formatMethods.Invoke(null, new object[] { message, formatData, context });
			}
			if(null != message.OptionalsmTimer)
			{
				formatData.BeginIE(IeTvpSmTimer.GetName(message.OptionalsmTimer), IeTvpSmTimer.GetValueText(message.OptionalsmTimer));
				IeTvpSmTimer.FormatIE(message.OptionalsmTimer, formatData, context);
				formatData.EndIE();
			}
			if(null != message.OptionalsmCause)
			{
				formatData.BeginIE(IeTvpSmCause.GetName(message.OptionalsmCause), IeTvpSmCause.GetValueText(message.OptionalsmCause));
				IeTvpSmCause.FormatIE(message.OptionalsmCause, formatData, context);
				formatData.EndIE();
			}
		}
	}
	/// <summary>
	/// Message Formatter for SM Event Report
	/// </summary>
	/// <param name="message">The message item considered for decoding.</param>
	/// <param name="formatData">Contains the Formatted data</param>
	/// <param name="context">The Decoder Context 'TextDecoderContext'</param>
	/// <returns>'true' if formatting is done for the message, else 'false'.</returns>
	public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
	{
		bool messageMapped = false;
		var typedItem = message as NORRIRA.Decoder.Messages.BraneNia.TvpSmEventReport;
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
