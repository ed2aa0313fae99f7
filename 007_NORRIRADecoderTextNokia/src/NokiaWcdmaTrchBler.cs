namespace NORRIRA.Decoder.Text.Nokia
{

	using static System.Math;
using Messages.Nokia;
using Framework;
using Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using Framework.MessageIdentification;
using IdentityRepository;
using System.ComponentModel;
using sys = System;
using reflect = System.Reflection;
using IO = System.IO;
using cd = System.CodeDom.Compiler;

	/// <summary>
	/// Message formatter for message type: NokiaWcdmaTrchBler
	/// </summary>
	[Message(MessageIdentity.NokiaWcdmaTrchBler)]
	[DisplayName("WCDMA TrCH BLER")]
	[cd.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NokiaWcdmaTrchBler
	{
		/// <summary>
		/// Formats the message.
		/// </summary>
		private static void FormatMessage(Messages.Nokia.NokiaWcdmaTrchBler message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatModemMessage", reflect.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("TRCH Count", message.trchCount);
				formatData.AddField("Cfn Timestamp", message.cfnTimestamp);
				var TFCI_BER=string.Empty;
				if(message.tfciBer == 65535)
				{
					TFCI_BER=string.Format("{0}",message.tfciBer);
				}
				else
				{
					TFCI_BER=string.Format("{0} ({1})",message.tfciBer,((double)message.tfciBer) / ((double)256));
				}
				formatData.AddField("TFCI BER", TFCI_BER, new object[] {  });
				if (message.blerData_ARRAY != null)
				{
					var blerData_ARRAY_Text=string.Empty;
					formatData.BeginArray("Bler Data Array", string.Empty);
					foreach (var element in message.blerData_ARRAY)
					{
						formatData.BeginArrayItem(blerData_ARRAY_Text);
						formatData.BeginIE(IeBlerData.GetName(element), IeBlerData.GetValueText(element));
						IeBlerData.FormatIE(element,formatData,context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		/// <summary>
		/// Formats the message.
		/// </summary>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var it = false;
			var TargetMessage = message as Messages.Nokia.NokiaWcdmaTrchBler;
			if (TargetMessage != null)
			{
				FormatMessage(TargetMessage,formatData,context);
				it = true;
			}
			return it;
		}
	}
}
