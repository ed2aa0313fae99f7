namespace NORRIRA.Decoder.Text.Caltavel
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.CodeDom.Compiler;
    using global::System.ComponentModel;
    using global::System.ComponentModel.Design;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Reflection;
    using global::System.Text;
    using global::System.Text.RegularExpressions;

    using DecodedMessage = global::NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;
    using Message = global::NORRIRA.DataModel.Message;
    using MessageIdentity = global::NORRIRA.IdentityRepository.MessageIdentity;


	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Software Version Response")]
	[NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.DgMessageCaltavelSoftwareVersionResponse)]
	public static class CaltavelSoftwareVersionResponse
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Caltavel.CaltavelSoftwareVersionResponse message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string errorCode;
            if (message.TryDecodeMessage() == true)
			{
				MethodInfo mi = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("CaltavelDecoder", System.Reflection.Assembly.GetExecutingAssembly());
				if(mi != null) mi.Invoke(null, new object[] { message, formatData, context });
				errorCode = string.Format("({0}) {1}", message.errorCode, NORRIRA.Decoder.Text.Caltavel.Tables.CaltavelReturnCodesTable.Lookup(message.errorCode));
				formatData.AddField("ErrorCode", errorCode);
				formatData.BeginIE("UnitMac", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(message.UnitMac));
				NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(message.UnitMac, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("Rx1Serial", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(message.Rx1Serial));
				NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(message.Rx1Serial, formatData, context);
				formatData.EndIE();
				formatData.BeginIE("Rx2Serial", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(message.Rx2Serial));
				NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(message.Rx2Serial, formatData, context);
				formatData.EndIE();
				formatData.AddField("NumFiles", message.NumFiles);
				IeFlashFileArray.FormatIE(message.FlashFile, formatData, context);
			}
		}
		public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool ret = false;
			NORRIRA.Decoder.Messages.Caltavel.CaltavelSoftwareVersionResponse caltavelSoftwareVersionResponse = message as NORRIRA.Decoder.Messages.Caltavel.CaltavelSoftwareVersionResponse;


			if(caltavelSoftwareVersionResponse != null)
			{
				CaltavelSoftwareVersionResponse.FormatMessage(caltavelSoftwareVersionResponse, formatData, context);
				
				ret = true;
			}
			
			
			return ret;
		}
	}
}
