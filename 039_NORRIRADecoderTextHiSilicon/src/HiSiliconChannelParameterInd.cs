using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon {
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Message(NORRIRA.IdentityRepository.MessageIdentity.HiSilicon_ChannelParameterIndGsm)]
	[DisplayName("GSM Channel Parameter Info")]
	public static class HiSiliconChannelParameterInd {
		
		private static void FormatMessage(Messages.HiSilicon.HiSiliconChannelParameterInd message,
			FormatData formatData,
			TextDecoderContext context) {
			if ( message.TryDecodeMessage() ) {
				// Invoke AdditionalInfoText_HiSiliconChannelParameterInd to do additional custom formatting.
				System.Reflection.MethodInfo additionalMethod = TextUtility.GetFormatMessageMethod("AdditionalInfoText_" + message.GetType().Name,
					System.Reflection.Assembly.GetExecutingAssembly());
				if ( additionalMethod != null )
        {
          additionalMethod.Invoke( null, new object[] { message, formatData, context } );
        }
        
					{ // Field 'GSM Mode'.
						string fieldText = string.Empty;
						
						fieldText = string.Format("{0}", message.GsmMode);
						formatData.AddField("GSM Mode", fieldText);
        	}
					{ // Field 'Channel Type'.
						string fieldText = string.Empty;
						
						fieldText = string.Format("{0}", message.ChanType);
						formatData.AddField("Channel Type", fieldText);
        	}
					{ // Field 'PDCH Arfcn'.
						string fieldText = string.Empty;
						
						fieldText = (message.TchArfcn != 65535) ? string.Format("{0}", message.TchArfcn) : "N/A";
						formatData.AddField("PDCH Arfcn", fieldText);
        	}
					{ // Field 'TS'.
						formatData.AddField("TS", message.TsNum);
        	}
					{ // Field 'Speech Codec'.
						string fieldText = string.Empty;
						
						fieldText = string.Format("{0}", SpeechCodecTable.Lookup(message.SpeechCodec));
						formatData.AddField("Speech Codec", fieldText);
        	}
					{ // Field 'Ciphering Algorithm'.
						string fieldText = string.Empty;
						
						fieldText = string.Format("{0}", message.CipheringAlgorithm);
						formatData.AddField("Ciphering Algorithm", fieldText);
        	}
					{ // Field 'TSC'.
						formatData.AddField("TSC", message.TSC);
        	}
					{ // Field 'DTX'.
						formatData.AddField("DTX", message.MsDtx);
        	}
					{ // Field 'Subchannel Num'.
						formatData.AddField("Subchannel Num", message.SubChanNum);
        	}
			}
		}

		
		public static Boolean FormatMessage(NORRIRA.DataModel.Message message,
			FormatData formatData,
			TextDecoderContext context) {
			Boolean retVal = false;
			Messages.HiSilicon.HiSiliconChannelParameterInd realMessage = message as Messages.HiSilicon.HiSiliconChannelParameterInd;
			if ( null != realMessage ) {
				FormatMessage(realMessage, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	} // End of class HiSiliconChannelParameterInd.
} // End of namespace NORRIRA.Decoder.Text.HiSilicon.
