using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.Nokia
{
	/// <summary>
	/// Nokia WCDMA Radio Link Failure
	/// </summary>
	[MessageAttribute(MessageIdentity.NokiaWcdmaRadioLinkFailure)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("WCDMA Radio Link Failure")]
	public static class NokiaWcdmaRadioLinkFailure
	{
		/// <summary>Format Nokia WCDMA Radio Link Failure based on the available properties and sub messages.</summary>
		/// <param name="message">The message object to format.</param>
		/// <param name="formatData">Contains the children and properties to format.</param>
		/// <param name="context">Provides information about the file data and text decoding context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRadioLinkFailure message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(global::e6dh7lc.fxwupm13(400, 458), Assembly.GetExecutingAssembly());
				if ((methodInfo != null))
				{
					methodInfo.Invoke(null, new object[] {
								message,
								formatData,
								context});
				}
				formatData.BeginIE(global::e6dh7lc.fxwupm13(32, 3), NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.T313Expired));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.T313Expired, formatData, context);

				// End the IE
				formatData.EndIE();
			}
		}
		
		/// <summary>Attempt to format the specified text message.</summary>
		/// <param name="message">The text message object to format.</param>
		/// <param name="formatData">Contains the children and properties to format.</param>
		/// <param name="context">Provides information about the file data and text decoding context.</param>
		/// <returns>True if the message was formatted.</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool formatted = false;

			// Determine if the message belongs to this category
			NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRadioLinkFailure nokiaWcdmaRadioLinkFailureMessage = (message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRadioLinkFailure);
			if ((nokiaWcdmaRadioLinkFailureMessage != null))
			{
				NokiaWcdmaRadioLinkFailure.FormatMessage(nokiaWcdmaRadioLinkFailureMessage, formatData, context);
				formatted = true;
			}
			
			return formatted;
		}
	}
}
