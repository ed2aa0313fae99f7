namespace NORRIRA.Decoder.Text.Nokia
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Diagnostics.Contracts;
	using System.Reflection;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Text.Nokia.Tables;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Text.L3;
	using NORRIRA.IdentityRepository;

	/// <summary>NokiaGsmMeasurements</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.NokiaGsmMeasurements)]
	[DisplayName("GSM Measurements")]
	public static class NokiaGsmMeasurements
	{
		private static void FormatMessage(Messages.Nokia.NokiaGsmMeasurements message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage_MessageHeader", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				if(message.OptionalNumberOfNeighborsBeforeV34.HasValue)
				{
					formatData.AddField("Number of Neighbors", message.OptionalNumberOfNeighborsBeforeV34);
				}
				if(message.OptionalNumberOfNeighborsV34OrLater.HasValue)
				{
					formatData.AddField("Number of Neighbors", message.OptionalNumberOfNeighborsV34OrLater);
				}
				formatData.BeginIE("Serving Cell Measurement Data", IeMeasurementDataBlock.GetValueText(message.ServingCellMeasurementData));
				IeMeasurementDataBlock.FormatIE(message.ServingCellMeasurementData, formatData, context);
				formatData.EndIE();
				string indexText = string.Empty;
				if(message.Neighbors != null)
				{
					formatData.BeginArray("Neighbors", string.Empty);
					foreach(Messages.Nokia.IeMeasurementDataBlock item in message.Neighbors)
					{
						formatData.BeginArrayItem(indexText);
						IeMeasurementDataBlock.FormatIE(item, formatData, context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		
		/// <summary>FormatMessage</summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			Messages.Nokia.NokiaGsmMeasurements concreteMessage = message as Messages.Nokia.NokiaGsmMeasurements;
			if(concreteMessage != null)
			{
				FormatMessage(concreteMessage, formatData, context);
				handled = true;
			}
			
			return handled;
		}
	}
}
