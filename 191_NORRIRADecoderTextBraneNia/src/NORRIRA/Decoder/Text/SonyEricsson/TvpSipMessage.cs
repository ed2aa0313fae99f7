using System;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// Class for message SipMessage
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.SIP_MESSAGE)]
	[System.ComponentModel.DisplayName("SIP Message")]
	public static class TvpSipMessage
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpSipMessage message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
            {
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if(formatMessageMethod != null)
                {
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetName(message.String), NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.GetValueText(message.String));
				NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_NullTerminated.FormatIE(message.String, formatData, context);
                formatData.EndIE();
			}
		}

		/// <summary>
		/// API for decoding and formatting Ie
		/// </summary>
		/// <param name="message">The message</param>
		/// <param name="formatData">Formating configuration</param>
		/// <param name="context">Decoder context</param>

		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
			bool result = false;
			NORRIRA.Decoder.Messages.BraneNia.TvpSipMessage typedMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpSipMessage;
			if(typedMessage != null)
            {
				FormatMessage(typedMessage, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
