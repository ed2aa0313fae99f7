using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message(NORRIRA.IdentityRepository.MessageIdentity.HiSilicon_TrrcOmEvtT2GCcoSucceed)]
	[DisplayName("T-RRC Event T2 G Cell Change Order Success")]
	public static class HiSiliconTrrcOmEvtT2GCcoSucceed {
		
		private static void FormatMessage(Messages.HiSilicon.HiSiliconTrrcOmEvtT2GCcoSucceed message,
			FormatData formatData,
			TextDecoderContext context) {
			if ( message.TryDecodeMessage() ) {
				// Invoke AdditionalInfoText_HiSiliconTrrcOmEvtT2GCcoSucceed to do additional custom formatting.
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
			Messages.HiSilicon.HiSiliconTrrcOmEvtT2GCcoSucceed realMessage = message as Messages.HiSilicon.HiSiliconTrrcOmEvtT2GCcoSucceed;
			if ( null != realMessage ) {
				FormatMessage(realMessage, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	} // End of class HiSiliconTrrcOmEvtT2GCcoSucceed.
} // End of namespace NORRIRA.Decoder.Text.HiSilicon.
