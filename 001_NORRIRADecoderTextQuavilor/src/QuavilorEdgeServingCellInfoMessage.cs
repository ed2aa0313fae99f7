using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Quavilor {
			[DisplayName("EDGE Serving Cell Info Message")]
			[MessageAttribute((MessageIdentity)42852)]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public static class QuavilorEdgeServingCellInfoMessage
			{
				private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorEdgeServingCellInfoMessage message, FormatData formatData, TextDecoderContext context)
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
            formatData.AddField("ARFCN", message.Arfcn);
            formatData.BeginIE(IeQuavilorBsic.GetName(message.Bsic), IeQuavilorBsic.GetValueText(message.Bsic));
            IeQuavilorBsic.FormatIE(message.Bsic, formatData, context);
            formatData.EndIE();
            formatData.AddField("RxLev", String.Format("{0} ({1} dBm)", message.Rxlev, message.Rxlev - 110));
            formatData.AddField("NCO", message.Nco);
            formatData.AddField("CRH", message.Crh);
            formatData.AddField("ELTARIO", message.Eltario);
            formatData.BeginIE(IeLocationAreaIdentification.GetName(message.Lai), IeLocationAreaIdentification.GetValueText(message.Lai));
            IeLocationAreaIdentification.FormatIE(message.Lai, formatData, context);
            formatData.EndIE();
            formatData.AddField("RAC", message.Rac);
            formatData.AddField("Cell ID", message.CellId);
            formatData.AddField("GPRS Supported", message.GprsSupported);
            formatData.AddField("EGPRS Supported", message.EgprsSupported);
            formatData.AddField("PBCCH Present", message.PbcchPresent);
            formatData.AddField("Dtx", message.Dtx);
            formatData.AddField("BS_PA_MFRMS", message.BsPaMfrms);
            var CcchPageMode = String.Empty;
            CcchPageMode = String.Format("{0}", message.CcchPageMode);
            formatData.AddField("CCCH Page Mode", CcchPageMode);
            var PccchPageMode = String.Empty;
            PccchPageMode = String.Format("{0}", message.PccchPageMode);
            formatData.AddField("PCCCH Page Mode", PccchPageMode);
            formatData.AddField("Channel Description", message.ChannelDescription);
            var ChannelMode = String.Empty;
            ChannelMode = String.Format("{0}", message.ChannelMode);
            formatData.AddField("Channel Mode", ChannelMode);
            var ChannelType = String.Empty;
            ChannelType = String.Format("{0}", message.ChannelType);
            formatData.AddField("Channel Type", ChannelType);
            var CipherInd = String.Empty;
            CipherInd = String.Format("{0}", message.CipherInd);
            formatData.AddField("Cipher Mode", CipherInd);
            formatData.AddField("Timing Advance", message.TimingAdvance);
            formatData.AddField("C1", message.C1);
            formatData.AddField("C2", message.C2);
            formatData.AddField("C31", message.C31);
            formatData.AddField("C32", message.C32);
            formatData.AddField("DRX period", String.Format("{0} (ms)", message.DrxCycleMs));

				}
			}

			public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
			{
				var processed = false;
				var typedMessage = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorEdgeServingCellInfoMessage;

				if (null != typedMessage)
				{
					FormatMessage(typedMessage, formatData, context);
					processed = true;
				}

				return processed;

			}
			
		}
}
