using System;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Nokia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.channelConfigurationReport)]
	[DisplayName("Channel Config Report")]
	public static class NokiaChannelConfigurationInformation
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaChannelConfigurationInformation message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method15 = TextUtility.GetFormatMessageMethod(typeof(NORRIRA.Decoder.Messages.Nokia.NokiaGsmScanResult).Namespace, Assembly.GetExecutingAssembly());
				if (null != method15)
					method15.Invoke(null, new Object[] { message, formatData, context });
				if (null != message.OptionalLE)
					formatData.AddField("Arfcn LE", message.OptionalLE.RawArfcn);
				if (null != message.OptionalBE)
					formatData.AddField("Arfcn BE", message.OptionalBE.RawArfcn);
				formatData.AddField("Channel Type", String.Format("{0} ({1})", message.ChannelType, NokiaChannelTypeTable.Lookup(message.ChannelType)));
				String cap332 = String.Empty;
				if (message.RawBsic != 98)
					cap332 = String.Format("{0}-{1}", (message.RawBsic >> 3), (message.RawBsic & 7));
				else
					cap332 = "Invalid";
				formatData.AddField("BSIC", cap332);
				formatData.AddField("Timeslot", message.Timeslot);
				String cap333 = String.Empty;
				if (message.FreqHopping != 0)
					cap333 = "RF";
				else
					cap333 = "BB";
				formatData.AddField("Hopping", cap333);
				String cap334 = String.Empty;
				if (message.MAIO != 99)
					cap334 = String.Format("{0}", message.MAIO);
				else
					cap334 = "Invalid";
				formatData.AddField("MAIO", cap334);
			}
		}

		public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			Boolean isKnownMessage = false;
			var nokiaMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaChannelConfigurationInformation;
			if (null != nokiaMessage)
			{
				FormatMessage(nokiaMessage, formatData, context);
				isKnownMessage = true;
			}
			return isKnownMessage;
		}
	}
}
