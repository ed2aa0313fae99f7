using System;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;
using System.ComponentModel;


namespace NORRIRA.Decoder.Text.Nokia
{
	[Message(MessageIdentity.wcdmaHsScch)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("WCDMA HS SCCH")]
	public static class NokiaWcdmaHsScch
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaHsScch message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method15 = TextUtility.GetFormatMessageMethod(typeof(NORRIRA.Decoder.Messages.Nokia.NokiaGsmScanResult).Namespace, Assembly.GetExecutingAssembly());
				if (null != method15)
					method15.Invoke(null, new Object[] { message, formatData, context });
				formatData.AddField("Status", message.Sub_frame_count);
				formatData.AddField("CFN", message.CFN);
				String cap332 = String.Empty;
				if (null != message.Sub_frame_count_ARRAY)
				{
					formatData.BeginArray("Status", String.Empty);
					foreach (NORRIRA.Decoder.Messages.Nokia.IeWcdmaHsScchSubFrame item in message.Sub_frame_count_ARRAY)
					{
						formatData.BeginArrayItem(cap332);
						formatData.BeginIE("SCCH", IeWcdmaHsScchSubFrame.GetValueText(item));
						IeWcdmaHsScchSubFrame.FormatIE(item, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			Boolean isKnownMessage = false;
			var nokiaMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaHsScch;
			if (null != nokiaMessage)
			{
				FormatMessage(nokiaMessage, formatData, context);
				isKnownMessage = true;
			}
			return isKnownMessage;
		}
	}
}
