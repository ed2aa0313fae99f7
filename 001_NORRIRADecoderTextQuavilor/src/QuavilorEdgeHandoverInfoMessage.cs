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
			[DisplayName("EDGE Handover Info Message")]
			[MessageAttribute((MessageIdentity)42855)]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public static class QuavilorEdgeHandoverInfoMessage
			{
				private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorEdgeHandoverInfoMessage message, FormatData formatData, TextDecoderContext context)
				{
					if (message.TryDecodeMessage())
					{
						const string MethodName = "FormatMessage";
						MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(MethodName, Assembly.GetExecutingAssembly());
                        if (formatMethod != null)
                        {
						    formatMethod.Invoke(null, new Object[] {message, formatData, context});
						}
					}
				}

			public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
			{
				var processed = false;
				var typedMessage = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorEdgeHandoverInfoMessage;

				if (null != typedMessage)
				{
					FormatMessage(typedMessage, formatData, context);
					processed = true;
				}

				return processed;

			}
			
		}
}
