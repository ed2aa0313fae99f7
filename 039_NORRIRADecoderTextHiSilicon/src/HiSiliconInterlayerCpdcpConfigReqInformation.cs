using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message(NORRIRA.IdentityRepository.MessageIdentity.HiSilicon_InterlayerCpdcpConfigReqInformation)]
	[DisplayName("Interlayer TDS CPDCP Configuration Request Information")]
	public static class HiSiliconInterlayerCpdcpConfigReqInformation {
		
		private static void FormatMessage(Messages.HiSilicon.HiSiliconInterlayerCpdcpConfigReqInformation message,
			FormatData formatData,
			TextDecoderContext context) {
			if ( message.TryDecodeMessage() ) {
				// Invoke AdditionalInfoText_HiSiliconInterlayerCpdcpConfigReqInformation to do additional custom formatting.
				System.Reflection.MethodInfo additionalMethod = TextUtility.GetFormatMessageMethod("AdditionalInfoText_" + message.GetType().Name,
					System.Reflection.Assembly.GetExecutingAssembly());
				if ( additionalMethod != null )
        {
          additionalMethod.Invoke( null, new object[] { message, formatData, context } );
        }
        
					{ // Field 'Cpdcp Config Req'.
						formatData.BeginIE(IeT_CPDCP_CONFIG_REQ.GetName(message.cpdcpConfigReq), IeT_CPDCP_CONFIG_REQ.GetValueText(message.cpdcpConfigReq));
						IeT_CPDCP_CONFIG_REQ.FormatIE(message.cpdcpConfigReq, formatData, context);
						formatData.EndIE();
					} // Field 'Cpdcp Config Req'.
			}
		}

		
		public static Boolean FormatMessage(NORRIRA.DataModel.Message message,
			FormatData formatData,
			TextDecoderContext context) {
			Boolean retVal = false;
			Messages.HiSilicon.HiSiliconInterlayerCpdcpConfigReqInformation realMessage = message as Messages.HiSilicon.HiSiliconInterlayerCpdcpConfigReqInformation;
			if ( null != realMessage ) {
				FormatMessage(realMessage, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	} // End of class HiSiliconInterlayerCpdcpConfigReqInformation.
} // End of namespace NORRIRA.Decoder.Text.HiSilicon.
