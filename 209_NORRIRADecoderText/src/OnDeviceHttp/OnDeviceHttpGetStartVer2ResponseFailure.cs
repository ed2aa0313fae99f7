/*
 * Formats decoded HTTP Get Start Ver2 Response Failure messages with the same steps as
 * OnDeviceHttpGetStartResponseFailure. The public FormatMessage forwards only this message type.
 * After a successful decode, the private overload runs the shared formatter method located through
 * TextUtility.GetFormatMessageMethod. It then writes the reason length and, when OptionalReason is
 * not null, a nested IE holding the reason string.
 */
#pragma warning disable 1591
namespace NORRIRA.Decoder.Text.OnDeviceHttp
{
	using System;
	using System.Text;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using Message = global::NORRIRA.DataModel.Message;
	using Reflection = global::System.Reflection;
	using IntPtr = global::System.IntPtr;
	using Guid = global::System.Guid;
	using Convert = global::System.Convert;
	using global::NORRIRA.Decoder.Text.SharedUtility;
	using System.Runtime.InteropServices;
	using System.Reflection;
	using System.ComponentModel;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	/// <summary>Formatter for HTTP Get Start Ver2 Response Failure messages</summary>
	[DisplayName("HTTP Get Start Ver2 Response Failure")]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x8DD0)]
	public static class OnDeviceHttpGetStartVer2ResponseFailure
	{
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpGetStartVer2ResponseFailure message, FormatData formatData, TextDecoderContext context)
		{
			// The decode result gates all output, and a false result leaves formatData unchanged.
			if(message.TryDecodeMessage())
			{
				// The method is looked up by name in the executing assembly and invoked as static
				// with the message, format data and context. It is skipped when not found.
				var formatMessage = TextUtility.GetFormatMessageMethod(NORRIRA.Decoder.Text.OnDeviceAbm.gnga8s.qfuvok("", 39323), Assembly.GetExecutingAssembly());
				if (formatMessage != null) {
					formatMessage.Invoke(null, new object[] { message, formatData, context });
				}
				// ReasonLength goes out even when the reason itself is absent.
				formatData.AddField( NORRIRA.Decoder.Text.OnDeviceAbm.gnga8s.qfuvok("", 4476), message.ReasonLength);
				if (message.OptionalReason != null) {
					// The IE block is opened with the reason's name and value text, filled by
					// FormatIE, and closed by EndIE, all three in this order.
					formatData.BeginIE(SharedUtility.IeUtf8StringNullTerminated.GetName(message.OptionalReason), SharedUtility.IeUtf8StringNullTerminated.GetValueText(message.OptionalReason));
					SharedUtility.IeUtf8StringNullTerminated.FormatIE(message.OptionalReason, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		/// <summary>Performs formatting if the message is supported by this class</summary>
        /// <param name="message">Message to format</param>
		/// <param name="formatData">Text format data</param>
		/// <param name="context">Text decoder context</param>
        /// <returns>True if formatting was performed, otherwise false</returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
			bool result = false;
			// A mismatched or null message makes this null, so the method returns false.
			var translatedMessage = message as global::NORRIRA.Decoder.Messages.OnDeviceHttp.OnDeviceHttpGetStartVer2ResponseFailure;
			if (translatedMessage != null)
			{
				FormatMessage(translatedMessage, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
#pragma warning restore 1591
