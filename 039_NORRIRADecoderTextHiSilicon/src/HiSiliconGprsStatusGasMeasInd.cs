using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message(NORRIRA.IdentityRepository.MessageIdentity.HiSilicon_GprsStatusGasMeasInd)]
	[DisplayName("GPRS Status Gas Meas Info")]
	public static class HiSiliconGPRSStatusGASMEASInd {
		
		private static void FormatMessage(Messages.HiSilicon.HiSiliconGPRSStatusGASMEASInd message,
			FormatData formatData,
			TextDecoderContext context) {
			if ( message.TryDecodeMessage() ) {
				// Invoke AdditionalInfoText_HiSiliconGPRSStatusGASMEASInd to do additional custom formatting.
				System.Reflection.MethodInfo additionalMethod = TextUtility.GetFormatMessageMethod("AdditionalInfoText_" + message.GetType().Name,
					System.Reflection.Assembly.GetExecutingAssembly());
				if ( additionalMethod != null )
        {
          additionalMethod.Invoke( null, new object[] { message, formatData, context } );
        }
        
					{ // Field 'Mean BEP'.
						formatData.AddField("Mean BEP", message.MeanBEP);
        	}
					{ // Field 'STD BEP'.
						formatData.AddField("STD BEP", message.BEPVariantCoefficient);
        	}
			}
		}

		
		public static Boolean FormatMessage(NORRIRA.DataModel.Message message,
			FormatData formatData,
			TextDecoderContext context) {
			Boolean retVal = false;
			Messages.HiSilicon.HiSiliconGPRSStatusGASMEASInd realMessage = message as Messages.HiSilicon.HiSiliconGPRSStatusGASMEASInd;
			if ( null != realMessage ) {
				FormatMessage(realMessage, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	} // End of class HiSiliconGPRSStatusGASMEASInd.
} // End of namespace NORRIRA.Decoder.Text.HiSilicon.
