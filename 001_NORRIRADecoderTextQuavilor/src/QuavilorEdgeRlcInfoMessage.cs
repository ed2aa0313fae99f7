using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Quavilor {
			[DisplayName("EDGE RLC Info Message")]
			[MessageAttribute((MessageIdentity)42849)]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public static class QuavilorEdgeRlcInfoMessage
			{
				private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorEdgeRlcInfoMessage message, FormatData formatData, TextDecoderContext context)
				{
					if (message.TryDecodeMessage())
					{
						const string MethodName = "FormatMessage";
						MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(MethodName, Assembly.GetExecutingAssembly());

						if (formatMethod != null)
						{
							formatMethod.Invoke(null, new Object[] {message, formatData, context});
						}
					            formatData.BeginIE(IeTimestamp.GetName(message.Timestamp), IeTimestamp.GetValueText(message.Timestamp));
            IeTimestamp.FormatIE(message.Timestamp, formatData, context);
            formatData.EndIE();
            var RxMode = String.Empty;
            RxMode = String.Format("{0}", message.RxMode);
            formatData.AddField("RX MODE", RxMode);
            var RxMcs = String.Empty;
            RxMcs = String.Format("{0}", message.RxMcs);
            formatData.AddField("Rx MCS", RxMcs);
            var RxCs = String.Empty;
            RxCs = String.Format("{0}", message.RxCs);
            formatData.AddField("Rx Cs", RxCs);
            formatData.AddField("Uplink Window Size", message.UplinkWindowSize);
            formatData.AddField("Downlink Window Size", message.DownlinkWindowSize);
            formatData.AddField("Downlink BLER", message.DownlinkBler);
				}
			}

			public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
			{
				var processed = false;
				var typedMessage = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorEdgeRlcInfoMessage;

				if (null != typedMessage)
				{
					FormatMessage(typedMessage, formatData, context);
					processed = true;
				}

				return processed;

			}
			
			}
}
