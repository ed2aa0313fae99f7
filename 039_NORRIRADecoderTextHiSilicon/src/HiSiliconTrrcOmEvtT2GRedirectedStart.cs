using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message(NORRIRA.IdentityRepository.MessageIdentity.HiSilicon_TrrcOmEvtT2GRedirectedStart)]
	[DisplayName("T-RRC Event T2 G Redirected Start")]
	public static class HiSiliconTrrcOmEvtT2GRedirectedStart {
		
		private static void FormatMessage(Messages.HiSilicon.HiSiliconTrrcOmEvtT2GRedirectedStart message,
			FormatData formatData,
			TextDecoderContext context) {
			if ( message.TryDecodeMessage() ) {
				// Invoke AdditionalInfoText_HiSiliconTrrcOmEvtT2GRedirectedStart to do additional custom formatting.
				System.Reflection.MethodInfo additionalMethod = TextUtility.GetFormatMessageMethod("AdditionalInfoText_" + message.GetType().Name,
					System.Reflection.Assembly.GetExecutingAssembly());
				if ( additionalMethod != null )
        {
          additionalMethod.Invoke( null, new object[] { message, formatData, context } );
        }
        
			}
		}

		
		public static Boolean FormatMessage(NORRIRA.DataModel.Message message,
			FormatData formatData,
			TextDecoderContext context) {
			Boolean retVal = false;
			Messages.HiSilicon.HiSiliconTrrcOmEvtT2GRedirectedStart realMessage = message as Messages.HiSilicon.HiSiliconTrrcOmEvtT2GRedirectedStart;
			if ( null != realMessage ) {
				FormatMessage(realMessage, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	} // End of class HiSiliconTrrcOmEvtT2GRedirectedStart.
} // End of namespace NORRIRA.Decoder.Text.HiSilicon.
