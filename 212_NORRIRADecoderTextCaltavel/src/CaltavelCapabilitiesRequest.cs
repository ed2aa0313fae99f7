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
	[DisplayName("Capabilities Request")]
	[NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.DgMessageCaltavelCapabilitiesRequest)]
	public static class CaltavelCapabilitiesRequest
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Caltavel.CaltavelCapabilitiesRequest message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if(message.TryDecodeMessage() == true)
			{
				MethodInfo mi = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("CaltavelDecoder", System.Reflection.Assembly.GetExecutingAssembly());
				if(mi != null) mi.Invoke(null, new object[] { message, formatData, context });
			}
		}
		public static bool FormatMessage(Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool ret = false;
			NORRIRA.Decoder.Messages.Caltavel.CaltavelCapabilitiesRequest caltavelCapabilitiesRequest = message as NORRIRA.Decoder.Messages.Caltavel.CaltavelCapabilitiesRequest;


			if(caltavelCapabilitiesRequest != null)
			{
				CaltavelCapabilitiesRequest.FormatMessage(caltavelCapabilitiesRequest, formatData, context);
				
				ret = true;
			}
			
			
			return ret;
		}
	}
}
