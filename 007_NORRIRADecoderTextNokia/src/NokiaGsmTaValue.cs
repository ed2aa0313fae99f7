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
	/// Message formatter for message type: NokiaGsmTaValue
	/// </summary>
	[Message(MessageIdentity.NokiaGsmTaValue)]
	[DisplayName("GSM TA Value")]
	[cd.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class NokiaGsmTaValue
	{
		/// <summary>
		/// Formats the message.
		/// </summary>
		private static void FormatMessage(Messages.Nokia.NokiaGsmTaValue message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				
			var TimingAdvance=string.Empty;
				var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatModemMessage", reflect.Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				TimingAdvance=string.Format("{0}",message.Timing_advance);
				if(message.Timing_advance == 255)
				{
					TimingAdvance=("(not available)");
				}
				formatData.AddField("Timing Advance", TimingAdvance, new object[] {  });
			}
		}
		/// <summary>
		/// Formats the message.
		/// </summary>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var it = false;
			var TargetMessage = message as Messages.Nokia.NokiaGsmTaValue;
			if (TargetMessage != null)
			{
				FormatMessage(TargetMessage,formatData,context);
				it = true;
			}
			return it;
		}
	}
}
