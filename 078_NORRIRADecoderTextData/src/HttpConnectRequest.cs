namespace NORRIRA.Decoder.Text.Data
{
using System.Text;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data.Tables;
using NORRIRA.IdentityRepository;

    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Text.Data.Tables;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    
    [DisplayName("HTTP Connect Request")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)543)]
	public static class HttpConnectRequest
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Data.HttpConnectRequest message, FormatData formatData, TextDecoderContext context)
		{
			if (!message.TryDecodeMessage())
			{
				return;
			}
			MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
			if (formatMessageMethod != null)
			{
				formatMessageMethod.Invoke(null, new object[] {
					message,
					formatData,
					context});
			}
		}

		
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool _bytetrap = false;
			NORRIRA.Decoder.Messages.Data.HttpConnectRequest _message;
			_message = message as NORRIRA.Decoder.Messages.Data.HttpConnectRequest;
			if (_message != null) {
				FormatMessage(_message, formatData, context);
				_bytetrap = true;
			}
			return _bytetrap;
		}
		
		
	}
}
