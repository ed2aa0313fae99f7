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
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    
    [DisplayName("NBDS Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)528)]
    public static class NbdsMessage
    {
		private static void FormatMessage(NORRIRA.Decoder.Messages.Data.NbdsMessage message, FormatData formatData, TextDecoderContext context)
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
			formatData.BeginIE(IeNBDSHeader.GetName(message.NBDSHeader), IeNBDSHeader.GetValueText(message.NBDSHeader));
			IeNBDSHeader.FormatIE(message.NBDSHeader, formatData, context);
			formatData.EndIE();
			formatData.BeginIE(SharedUtility.IeShowIfMessageIsTruncated.GetName(message.ShowIfMessageIsTruncated), SharedUtility.IeShowIfMessageIsTruncated.GetValueText(message.ShowIfMessageIsTruncated));
			SharedUtility.IeShowIfMessageIsTruncated.FormatIE(message.ShowIfMessageIsTruncated, formatData, context);
			formatData.EndIE();
		}

		
		public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Data.NbdsMessage message)
		{			
			if (message.TryDecodeMessage()) {
                string result = string.Empty;
				{
result = String.Format("{0}", Tables.PCM_NBDS_TYPETable.Lookup(message.NBDSHeader.MessageType));
				   return result;
				}
			}
            
		    return string.Empty;
        }

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool _bytetrap = false;
			NORRIRA.Decoder.Messages.Data.NbdsMessage _message;
			_message = message as NORRIRA.Decoder.Messages.Data.NbdsMessage;
			if (_message != null) {
				FormatMessage(_message, formatData, context);
				_bytetrap = true;
			}
			return _bytetrap;
		}
		
		public static string GetAdditionalInfoText(Message message)
		{			
			string result = string.Empty;
			NORRIRA.Decoder.Messages.Data.NbdsMessage _message;
			_message = message as NORRIRA.Decoder.Messages.Data.NbdsMessage;
			if (_message != null) {
				result = GetAdditionalInfoText(_message);
			}
			return result;
		}
		
		public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
		{
			return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
		}
		
		
	}
}
