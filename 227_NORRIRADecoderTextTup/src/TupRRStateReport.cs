namespace NORRIRA.Decoder.Text.Tup
{
	using System;
	using System.Text;
	using System.ComponentModel;
	using System.Reflection;
	using System.CodeDom.Compiler;

	[NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.TUP_RR_STATE_REPORT)]
	[DisplayNameAttribute("RR State Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TupRRStateReport
	{

		private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupRRStateReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{

			if (message.TryDecodeMessage())
			{
				MethodInfo createMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Galredex.Taltevan.iNORRIRA.Decoder.Text.SharedUtility.IeFieldControlBits", System.Reflection.Assembly.GetExecutingAssembly());
				if (createMessageMethod != null)
				{
					createMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("RR State", String.Format("{0} ({1})", message.state, Tables.RR_StateTable.Lookup(message.state)));

			}
		}
		public static Boolean FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			Boolean formatted = false;
			NORRIRA.Decoder.Messages.Tup.TupRRStateReport msgAsType = message as NORRIRA.Decoder.Messages.Tup.TupRRStateReport;
			if (msgAsType != null)
			{
				FormatMessage(msgAsType, formatData, context);
				formatted = true;
			}
			return formatted;
		}
	}
}
