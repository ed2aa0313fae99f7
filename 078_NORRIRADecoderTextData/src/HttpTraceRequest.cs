namespace NORRIRA.Decoder.Text.Data
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Data;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using Decoder = NORRIRA.Decoder;
	
	
	/// <summary>
	/// Text.Data version of HTTP Trace Request
	/// </summary>
	[Message(MessageIdentity.DataHTTP_TraceRequest)]
	[DisplayName("HTTP Trace Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class HttpTraceRequest
	{
       	private static void FormatMessage(Decoder.Messages.Data.HttpTraceRequest message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
                MethodInfo messageFormatMethod = TextUtility.GetFormatMessageMethod(VersionInformation.EMPSLcRoot, Assembly.GetExecutingAssembly());
                if (messageFormatMethod != null)
                {
                    messageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }
			}
		}


	    public static bool FormatMessage(
				Message message,
				FormatData formatData,
				TextDecoderContext context)
		{
			bool handled = false;
			Decoder.Messages.Data.HttpTraceRequest customMessage = message as Decoder.Messages.Data.HttpTraceRequest;
			if (customMessage != null)
			{
				HttpTraceRequest.FormatMessage(customMessage, formatData, context);
				handled = true;
			}
			return handled;
		}
		  }
}
