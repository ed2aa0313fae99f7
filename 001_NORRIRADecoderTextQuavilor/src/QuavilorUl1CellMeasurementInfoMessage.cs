using System.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Xml.Schema;
using System.Xml.Serialization;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Quavilor
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity)42893)]
	[DisplayName("UL1 Cell Measurement Info Message")]
	public static class QuavilorUl1CellMeasurementInfoMessage
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1CellMeasurementInfoMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(L3.FormatL3MessageMethodName, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.BeginIE(IeTimestamp.GetName(message.Timestamp),  IeTimestamp.GetValueText(message.Timestamp)); IeTimestamp.FormatIE(message.Timestamp, formatData, context); formatData.EndIE();
				formatData.AddField("ActiveCellNum", message.ActiveCellNum);
				formatData.AddField("IdentifiedCellNum", message.IdentifiedCellNum);
				formatData.AddField("NonIdentifiedCellNum", message.NonIdentifiedCellNum);
				formatData.AddField("DetectedCellNum", message.DetectedCellNum);
				string itemName = string.Empty;
				if (message.ActiveCells != null)
				{
					formatData.BeginArray("activeCells", string.Empty);
					foreach (var item in message.ActiveCells)
					{
						formatData.BeginArrayItem(itemName);
						formatData.BeginIE(IeNeighborCellMeasurement.GetName(item), IeNeighborCellMeasurement.GetValueText(item));  IeNeighborCellMeasurement.FormatIE(item, formatData, context); formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				
				itemName = string.Empty;
				if (message.IdentifiedCells != null)
				{
					formatData.BeginArray("IdentifiedCells", string.Empty);
					foreach (var item in message.IdentifiedCells)
					{
						formatData.BeginArrayItem(itemName);
						formatData.BeginIE(IeNeighborCellMeasurement.GetName(item), IeNeighborCellMeasurement.GetValueText(item));  IeNeighborCellMeasurement.FormatIE(item, formatData, context); formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				
				itemName = string.Empty;
				if (message.NonIdentifiedCells != null)
				{
					formatData.BeginArray("NonIdentifiedCells", string.Empty);
					foreach (var item in message.NonIdentifiedCells)
					{
						formatData.BeginArrayItem(itemName);
						formatData.BeginIE(IeNeighborCellMeasurement.GetName(item), IeNeighborCellMeasurement.GetValueText(item));  IeNeighborCellMeasurement.FormatIE(item, formatData, context); formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				
				itemName = string.Empty;
				if (message.DetectedCells != null)
				{
					formatData.BeginArray("detectedCells", string.Empty);
					foreach (var item in message.DetectedCells)
					{
						formatData.BeginArrayItem(itemName);
						formatData.BeginIE(IeNeighborCellMeasurement.GetName(item), IeNeighborCellMeasurement.GetValueText(item));  IeNeighborCellMeasurement.FormatIE(item, formatData, context); formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}

		}
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool isFormatted = false;
			var msg = message as NORRIRA.Decoder.Messages.Quavilor.QuavilorUl1CellMeasurementInfoMessage;

			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				isFormatted = true;
			}

			return isFormatted;
		}
	}
}
