namespace NORRIRA.Decoder.Text.Data
{
	using System;
using System.Linq;
using System.Text;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data.Tables;
using NORRIRA.IdentityRepository;

    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;

    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.Decoder.Text.Data.Tables;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    
    [DisplayName("SOLSAREN Reply")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)30980)]
	public static class SolsarenReply
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Data.SolsarenReply message, FormatData formatData, TextDecoderContext context)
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
			formatData.AddField("Status", String.Format("{0}", Tables.SolsarenStatusTable.Lookup(message.Status)));
			formatData.BeginIE("Headers Length", IeUIntVar.GetValueText(message.HeadersLen));
			IeUIntVar.FormatIE(message.HeadersLen, formatData, context);
			formatData.EndIE();
			IeSolsarenContentType.FormatIE(message.ContentType, formatData, context);
			IeSolsarenHeaders.FormatIE(message.Headers, formatData, context);
			string encodedOut = String.Empty;
			{
StringBuilder sb = new StringBuilder();
			if (message.Data != null)
			{
				foreach (byte d in message.Data)
				{
sb.Append(String.Format("{0}", (char)d));
				}
			}
			
encodedOut = sb.ToString();
			}
			if (message.Data != null)
			{
				formatData.BeginArray("Data", encodedOut);
				formatData.EndArray();
			}
		}

		
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool _bytetrap = false;
			NORRIRA.Decoder.Messages.Data.SolsarenReply _message;
			_message = message as NORRIRA.Decoder.Messages.Data.SolsarenReply;
			if (_message != null) {
				FormatMessage(_message, formatData, context);
				_bytetrap = true;
			}
			return _bytetrap;
		}
		
		
	}
}
