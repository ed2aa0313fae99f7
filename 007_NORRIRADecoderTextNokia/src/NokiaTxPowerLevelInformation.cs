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

	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Messages.L3;

	/// <summary>
	/// Message formatter for message type: NokiaTxPowerLevelInformation
	/// </summary>
	[Message(MessageIdentity.NokiaTxPowerLevelInformation)]
	[DisplayName("TxPower Report")]
	[cd.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NokiaTxPowerLevelInformation
	{
		/// <summary>
		/// Formats the message.
		/// </summary>
		private static void FormatMessage(Messages.Nokia.NokiaTxPowerLevelInformation message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatModemMessage", reflect.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				if(message.OptionalTimeslotValues != null)
				{
					var timeslotValues_Text=string.Empty;
					formatData.BeginArray("Timeslot Values", string.Empty);
					foreach (var element in message.OptionalTimeslotValues)
					{
						formatData.BeginArrayItem(timeslotValues_Text);
						IeNokiaTxPower_8bit.FormatIE(element,formatData,context);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
				if(message.Optionalvalue != null)
				{
					IeNokiaTxPower_8bit.FormatIE(message.Optionalvalue, formatData, context);
				}
			}
		}
		/// <summary>
		/// Formats the message.
		/// </summary>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var it = false;
			var TargetMessage = message as Messages.Nokia.NokiaTxPowerLevelInformation;
			if (TargetMessage != null)
			{
				FormatMessage(TargetMessage,formatData,context);
				it = true;
			}
			return it;
		}
	}
}
