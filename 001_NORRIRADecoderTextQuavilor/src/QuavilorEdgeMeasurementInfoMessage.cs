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
			[DisplayName("EDGE Measurement Info Message")]
			[MessageAttribute((MessageIdentity)42858)]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public static class QuavilorEdgeMeasurementInfoMessage
			{
				private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorEdgeMeasurementInfoMessage message, FormatData formatData, TextDecoderContext context)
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
            formatData.BeginIE(IeServingCellMeasurement.GetName(message.ServingCellMeasurement), IeServingCellMeasurement.GetValueText(message.ServingCellMeasurement));
            IeServingCellMeasurement.FormatIE(message.ServingCellMeasurement, formatData, context);
            formatData.EndIE();
            if (null != message.NeighborCells)
            {
				formatData.BeginArray("Neighbor Cells", String.Empty);
            var Timestamp = String.Empty;
            foreach (NORRIRA.Decoder.Messages.Quavilor.QuavilorEdgeMeasurementInfoMessage.NeighborCellsElement rendalorEdgeMeasurementInfoMessageNeighborCells in message.NeighborCells)
            {
                formatData.BeginArrayItem(Timestamp);
            formatData.AddField("ARFCN", rendalorEdgeMeasurementInfoMessageNeighborCells.Arfcn);
            formatData.BeginIE(IeQuavilorBsic.GetName(rendalorEdgeMeasurementInfoMessageNeighborCells.Bsic), IeQuavilorBsic.GetValueText(rendalorEdgeMeasurementInfoMessageNeighborCells.Bsic));
            IeQuavilorBsic.FormatIE(rendalorEdgeMeasurementInfoMessageNeighborCells.Bsic, formatData, context);
            formatData.EndIE();
            formatData.AddField("RxLev", String.Format("{0} ({1} dBm)", rendalorEdgeMeasurementInfoMessageNeighborCells.RxLev, rendalorEdgeMeasurementInfoMessageNeighborCells.RxLev - 110));
            formatData.AddField("Frame Number Offset", rendalorEdgeMeasurementInfoMessageNeighborCells.FrameNumOffset);
            formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

				}
			}

			public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
			{
				var processed = false;
				var typedMessage = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorEdgeMeasurementInfoMessage;

				if (null != typedMessage)
				{
					FormatMessage(typedMessage, formatData, context);
					processed = true;
				}

				return processed;

			}
			
			}
}
