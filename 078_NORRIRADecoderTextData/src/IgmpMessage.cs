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
    
    
    [DisplayName("IGMP Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)533)]
	public static class IgmpMessage
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Data.IgmpMessage message, FormatData formatData, TextDecoderContext context)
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
			formatData.BeginIE(IeIGMPHeader.GetName(message.IGMPHeader), IeIGMPHeader.GetValueText(message.IGMPHeader));
			IeIGMPHeader.FormatIE(message.IGMPHeader, formatData, context);
			formatData.EndIE();
		}
        
		
		public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Data.IgmpMessage message)
		{			
		    if (message.TryDecodeMessage()) {
                string result = string.Empty;
				{
result = String.Format("{0}", Tables.PCM_IGMP_TYPETable.Lookup(message.IGMPHeader.Type));
				   return result;
				}
			}
            
		    return string.Empty;
        }

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool _bytetrap = false;
			NORRIRA.Decoder.Messages.Data.IgmpMessage _message;
			_message = message as NORRIRA.Decoder.Messages.Data.IgmpMessage;
			if (_message != null) {
				FormatMessage(_message, formatData, context);
				_bytetrap = true;
			}
			return _bytetrap;
		}
		
		public static string GetAdditionalInfoText(Message message)
		{			
			string result = string.Empty;
			NORRIRA.Decoder.Messages.Data.IgmpMessage _message;
			_message = message as NORRIRA.Decoder.Messages.Data.IgmpMessage;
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
