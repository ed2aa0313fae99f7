using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Nokia
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.NokiaWcdmaSccpchChannelStatus)]
	[DisplayName("WCDMA SCCPCH Channel Status")]
	public static class NokiaWcdmaSccpchChannelStatus
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaSccpchChannelStatus message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if(formatMessageMethod!=null)
				{
					formatMessageMethod.Invoke(null, new object[] {
						message,		formatData,		context 					});
				}
				formatData.AddField("RRC SCCPCH State", String.Format("{0} - {1}", message.RRC_SCCPCH_State, RRC_SCCPCH_StateTable.Lookup(message.RRC_SCCPCH_State)));
			}
		}

		/// <summary>
		/// Interface <see cref="ITextMessageFormat.FormatMessage"/>.
		/// </summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool bResult = false;
			NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaSccpchChannelStatus decodedMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaSccpchChannelStatus;
			if (decodedMessage != null)
			{
				FormatMessage(decodedMessage, formatData, context);
				bResult = true;
			}
			return bResult;
		}
	}
}
