namespace NORRIRA.Decoder.Text.Tup
{
	using System;
	using System.Text;
	using System.ComponentModel;
	using System.Reflection;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Text.L3;
	using NORRIRA.Decoder.Text.SharedUtility;

	[NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.TUP_MOBILE_STATUS)]
	[DisplayNameAttribute("Mobile Status")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TupMobileStatus
	{

		private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.TupMobileStatus message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{

			if (message.TryDecodeMessage())
			{
				MethodInfo createMessageMethod = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Galredex.Taltevan.iNORRIRA.Decoder.Text.SharedUtility.IeFieldControlBits", System.Reflection.Assembly.GetExecutingAssembly());
				if (createMessageMethod != null)
				{
					createMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.BeginIE(IeHexString_8bit.GetName(message.imeiData), IeHexString_8bit.GetValueText(message.imeiData));
				IeHexString_8bit.FormatIE(message.imeiData, formatData, context);
				formatData.EndIE();
			}
		}
		public static Boolean FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			Boolean formatted = false;
			NORRIRA.Decoder.Messages.Tup.TupMobileStatus msgAsType = message as NORRIRA.Decoder.Messages.Tup.TupMobileStatus;
			if (msgAsType != null)
			{
				FormatMessage(msgAsType, formatData, context);
				formatted = true;
			}
			return formatted;
		}
	}
}
