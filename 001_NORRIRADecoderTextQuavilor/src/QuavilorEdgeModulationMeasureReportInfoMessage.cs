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
			[DisplayName("EDGE Modulation Measure Report Info Message")]
			[MessageAttribute((MessageIdentity)42850)]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public static class QuavilorEdgeModulationMeasureReportInfoMessage
			{
				private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorEdgeModulationMeasureReportInfoMessage message, FormatData formatData, TextDecoderContext context)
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
            var CValue = String.Empty;
            if((message.CValue >= 0) && (message.CValue <= 63))
            {
            CValue = String.Format("{0}", message.CValue);
            }
            else
            {
            CValue = "RSVD";
            }
            formatData.AddField("C Value", CValue);
            var GmskMeanBep = String.Empty;
            if((message.GmskMeanBep >= 0) && (message.GmskMeanBep <= 31))
            {
            GmskMeanBep = String.Format("{0}", message.GmskMeanBep);
            }
            else
            {
            GmskMeanBep = "RSVD";
            }
            formatData.AddField("GMSK Mean BEP", GmskMeanBep);
            var GmskCvBep = String.Empty;
            if((message.GmskCvBep >= 0) && (message.GmskCvBep <= 7))
            {
            GmskCvBep = String.Format("{0}", message.GmskCvBep);
            }
            else
            {
            GmskCvBep = "RSVD";
            }
            formatData.AddField("GMSK CV_BEP", GmskCvBep);
            var PskMeanBep = String.Empty;
            if((message.PskMeanBep >= 0) && (message.PskMeanBep <= 31))
            {
            PskMeanBep = String.Format("{0}", message.PskMeanBep);
            }
            else
            {
            PskMeanBep = "RSVD";
            }
            formatData.AddField("8-PSK Mean BEP", PskMeanBep);
            var PskCvBep = String.Empty;
            if((message.PskCvBep >= 0) && (message.PskCvBep <= 7))
            {
            PskCvBep = String.Format("{0}", message.PskCvBep);
            }
            else
            {
            PskCvBep = "RSVD";
            }
            formatData.AddField("8-PSK CV_BEP", PskCvBep);

				}
			}

			public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
			{
				var processed = false;
				var typedMessage = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorEdgeModulationMeasureReportInfoMessage;

				if (null != typedMessage)
				{
					FormatMessage(typedMessage, formatData, context);
					processed = true;
				}

				return processed;

			}
			
		}
}
