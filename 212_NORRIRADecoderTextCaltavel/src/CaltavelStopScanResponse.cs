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
	[DisplayName("Stop Scan Response")]
	[NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.DgMessageCaltavelStopScanResponse)]
	public static class CaltavelStopScanResponse
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Caltavel.CaltavelStopScanResponse message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string errorCode;
			if(message.TryDecodeMessage() == true)
			{
				MethodInfo mi = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("CaltavelDecoder", System.Reflection.Assembly.GetExecutingAssembly());
				if(mi != null) mi.Invoke(null, new object[] { message, formatData, context });
				errorCode = string.Format("({0}) {1}", message.errorCode, NORRIRA.Decoder.Text.Caltavel.Tables.CaltavelReturnCodesTable.Lookup(message.errorCode));
				formatData.AddField("ErrorCode", errorCode);
			}

		}
		public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool ret = false;
			NORRIRA.Decoder.Messages.Caltavel.CaltavelStopScanResponse caltavelStopScanResponse = message as NORRIRA.Decoder.Messages.Caltavel.CaltavelStopScanResponse;


			if(caltavelStopScanResponse != null)
			{
				CaltavelStopScanResponse.FormatMessage(caltavelStopScanResponse, formatData, context);
				
				ret = true;
			}
			
			
			return ret;
		}
	}
}
