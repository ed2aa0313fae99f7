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
	[DisplayName("Query Active Modules Response")]
	[NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.DgMessageCaltavelQueryActiveModulesResponse)]
	public static class CaltavelQueryActiveModulesResponse
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Caltavel.CaltavelQueryActiveModulesResponse message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string errorCode = string.Empty;
			if(message.TryDecodeMessage() == true)
			{
				MethodInfo mi = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("CaltavelDecoder", System.Reflection.Assembly.GetExecutingAssembly());
				if(mi != null) mi.Invoke(null, new object[] { message, formatData, context });
				errorCode = string.Format("({0}) {1}", message.errorCode, NORRIRA.Decoder.Text.Caltavel.Tables.CaltavelReturnCodesTable.Lookup(message.errorCode));
				formatData.AddField("ErrorCode", errorCode);
				formatData.AddField("ModuleMask", message.ModuleMask);
			}
		}
		public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool ret = false;
			NORRIRA.Decoder.Messages.Caltavel.CaltavelQueryActiveModulesResponse caltavelQueryActiveModulesResponse = message as NORRIRA.Decoder.Messages.Caltavel.CaltavelQueryActiveModulesResponse;


			if(caltavelQueryActiveModulesResponse != null)
			{
				CaltavelQueryActiveModulesResponse.FormatMessage(caltavelQueryActiveModulesResponse, formatData, context);
				
				ret = true;
			}
			
			
			return ret;
		}
	}
}
