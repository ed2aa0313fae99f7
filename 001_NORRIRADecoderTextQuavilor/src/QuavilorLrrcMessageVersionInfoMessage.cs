using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Quavilor;

namespace NORRIRA.Decoder.Text.Quavilor
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(QuavilorMessageIdentities.GsmppLrrcMessageVersionInfoMessage)]
    [DisplayName("LTE RRC Message Version Info Message")]
	public static class QuavilorLrrcMessageVersionInfoMessage
	{
		#region Private Members
        /// <summary>
        ///  Format the message
        /// </summary>
        /// <param name="message">The DM object</param>
        /// <param name="formatData">The format data</param>
        /// <param name="context">The decoder context</param>
        private static void FormatMessage(Messages.Quavilor.QuavilorLrrcMessageVersionInfoMessage message, FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = message.GetFormatMessageMethod(Assembly.GetExecutingAssembly());
    			// invoke this message's super type handler if it exists
                if (methodInfo != null)
                {
                       methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
    			formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
    			IeTimestamp.FormatIE(message.Timestamp, formatData, context);
                formatData.EndIE();
                var rrcAsnVersionValueTranslated = string.Empty;
                rrcAsnVersionValueTranslated = string.Format("{0}", Tables.RrcAsnVersionTable.Lookup(message.RrcAsnVersion));
                formatData.AddField("RRC ASN Version", rrcAsnVersionValueTranslated);                        
            }
		}
		#endregion
		#region Public Method
        /// <summary>
        /// Format the message object updating the FormatData using the context provided
        /// </summary>
        /// <param name="message">The message object</param>
        /// <param name="formatData">The FormatData object to update</param>
        /// <param name="context">The TextDecoder context object</param>
        /// <returns> Returns true on successfull message formattion.
        /// Returns false on failure message formattion. </returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
            bool handled = false;
			Messages.Quavilor.QuavilorLrrcMessageVersionInfoMessage obj = message as Messages.Quavilor.QuavilorLrrcMessageVersionInfoMessage;
			if (obj != null)
			{
				FormatMessage(obj, formatData, context);
				handled = true;
			}
			return handled;
		}
		#endregion
	}
}
