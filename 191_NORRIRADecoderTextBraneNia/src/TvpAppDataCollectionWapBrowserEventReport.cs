#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.BraneNia
{
    using NORRIRA.Decoder.Text.BraneNia;
    using System.Text;
    using System.ComponentModel;
    using System.Reflection;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using msg = NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using msg_L3 = NORRIRA.Decoder.Messages.L3;
    using msg_L3Eps = NORRIRA.Decoder.Messages.L3Eps;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)20819)]
	[DisplayName("APP DC WapBrowser Event Report")]
	public static class TvpAppDataCollectionWapBrowserEventReport
	{
		private static void FormatMessage(msg.TvpAppDataCollectionWapBrowserEventReport message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo FormatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (FormatMessageMethod != null)
				{
					FormatMessageMethod.Invoke(null, new object[] {message, formatData, context});
				}
				if (message.OptionalwapFaliure != null)
				{
					formatData.BeginIE(IeWapBrowserFailure.GetName(message.OptionalwapFaliure), IeWapBrowserFailure.GetValueText(message.OptionalwapFaliure));
					IeWapBrowserFailure.FormatIE(message.OptionalwapFaliure, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalconFaliure != null)
				{
					formatData.BeginIE(IeConnectionFailure.GetName(message.OptionalconFaliure), IeConnectionFailure.GetValueText(message.OptionalconFaliure));
					IeConnectionFailure.FormatIE(message.OptionalconFaliure, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalhttpResponse != null)
				{
					formatData.BeginIE(IeHTTPResponse.GetName(message.OptionalhttpResponse), IeHTTPResponse.GetValueText(message.OptionalhttpResponse));
					IeHTTPResponse.FormatIE(message.OptionalhttpResponse, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalhttpFailure != null)
				{
					formatData.BeginIE(IeHTTPFailure.GetName(message.OptionalhttpFailure), IeHTTPFailure.GetValueText(message.OptionalhttpFailure));
					IeHTTPFailure.FormatIE(message.OptionalhttpFailure, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalsocketFailure != null)
				{
					formatData.BeginIE(IeSocketFailure.GetName(message.OptionalsocketFailure), IeSocketFailure.GetValueText(message.OptionalsocketFailure));
					IeSocketFailure.FormatIE(message.OptionalsocketFailure, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalforcedError != null)
				{
					formatData.BeginIE(IeForcedError.GetName(message.OptionalforcedError), IeForcedError.GetValueText(message.OptionalforcedError));
					IeForcedError.FormatIE(message.OptionalforcedError, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context) 
		{
			bool result = false;
			if (message is msg.TvpAppDataCollectionWapBrowserEventReport)
			{
				FormatMessage((msg.TvpAppDataCollectionWapBrowserEventReport)message, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
