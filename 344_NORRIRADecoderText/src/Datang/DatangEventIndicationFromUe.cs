namespace NORRIRA.Decoder.Text.Datang
{
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Datang;
    using NORRIRA.Decoder.Text.Datang.Tables;
    using NORRIRA.IdentityRepository;
    using System.CodeDom.Compiler;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Event Indication")]
	[Message(MessageIdentity.DatangEventIndicationFromUe)]
	public static class DatangEventIndicationFromUe
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Datang.DatangEventIndicationFromUe message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo mi = TextUtility.GetFormatMessageMethod("Other Radio Parameters", Assembly.GetExecutingAssembly());
				if (mi != null)
					mi.Invoke(null, new object[] { message, formatData, context });
				formatData.AddField("Event", string.Format("{0} : {1}", message.EventId, EventIndicationTable.Lookup(message.EventId)));
				string instance = string.Empty;
				if (message.EventId >= 48 && message.EventId < 64)
				{
					instance = string.Format("{0} (CC)", message.InstanceId);
				} else {
					if (message.EventId >= 64 && message.EventId < 80)
						instance = string.Format("{0} (MM)", message.InstanceId);
					else
						instance = "Reserved for other system use";
				}
				formatData.AddField("Event Instance", instance);
			}
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool rval = false;
			NORRIRA.Decoder.Messages.Datang.DatangEventIndicationFromUe msg = message as NORRIRA.Decoder.Messages.Datang.DatangEventIndicationFromUe;
			if (msg != null)
			{
				FormatMessage(msg, formatData, context);
				rval = true;
			}
			return rval;
		}
	}
}
