namespace NORRIRA.Decoder.Text.Tup
{
	using System;
	using System.Text;
	using System.ComponentModel;
	using System.Reflection;
	using System.CodeDom.Compiler;

	
	[NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.TUP_DATA_PROTOCOL_REPORT_RLC_DL)]
	[DisplayNameAttribute("Data Protocol Report RLC DL")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TupDataProtocolReportRlcDl
	{

		private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupDataProtocolReportRlcDl message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{

			if (message.TryDecodeMessage())
			{
				MethodInfo createMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Galredex.Taltevan.iNORRIRA.Decoder.Text.SharedUtility.IeFieldControlBits", System.Reflection.Assembly.GetExecutingAssembly());
				if (createMessageMethod != null)
				{
					createMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				IeTupDataProtocolReport.FormatIE(message.data, formatData, context);
			}
		}
		public static Boolean FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			Boolean formatted = false;
			NORRIRA.Decoder.Messages.Tup.TupDataProtocolReportRlcDl msgAsType = message as NORRIRA.Decoder.Messages.Tup.TupDataProtocolReportRlcDl;
			if (msgAsType != null)
			{
				FormatMessage(msgAsType, formatData, context);
				formatted = true;
			}
			return formatted;
		}
	}
}
