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
	[Message(NORRIRA.IdentityRepository.MessageIdentity.HiSilicon_HoppingParameterInd)]
	[DisplayName("GSM Hopping Parameter Info")]
	public static class HiSiliconHoppingParameterInd {
		
		private static void FormatMessage(Messages.HiSilicon.HiSiliconHoppingParameterInd message,
			FormatData formatData,
			TextDecoderContext context) {
			if ( message.TryDecodeMessage() ) {
				// Invoke AdditionalInfoText_HiSiliconHoppingParameterInd to do additional custom formatting.
				System.Reflection.MethodInfo additionalMethod = TextUtility.GetFormatMessageMethod("AdditionalInfoText_" + message.GetType().Name,
					System.Reflection.Assembly.GetExecutingAssembly());
				if ( additionalMethod != null )
        {
          additionalMethod.Invoke( null, new object[] { message, formatData, context } );
        }
        
					{ // Field 'State'.
						string fieldText = string.Empty;
						
						fieldText = string.Format("{0}", HoppingStateTable.Lookup(message.HoppingState));
						formatData.AddField("State", fieldText);
        	}
					{ // Field 'frequency count'.
						formatData.AddField("frequency count", message.HoppingFreqCount);
        	}
					if ( message.HoppingFreq != null )
					{ // Array 'Hopping Frequency'.
						string fieldText = string.Empty;
						formatData.BeginArray("Hopping Frequency", fieldText);
						foreach ( Messages.HiSilicon.IeFrequencyInfo arrayItem in message.HoppingFreq ) {
							formatData.BeginArrayItem(fieldText);
							
							formatData.BeginIE(IeFrequencyInfo.GetName(arrayItem), IeFrequencyInfo.GetValueText(arrayItem));
							IeFrequencyInfo.FormatIE(arrayItem, formatData, context);
							formatData.EndIE();
							
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					} // Array 'Hopping Frequency'.
					{ // Field 'MAI offset'.
						formatData.AddField("MAI offset", message.MobileAllocationIndexOffset);
        	}
					{ // Field 'HSN'.
						formatData.AddField("HSN", message.HoppingSequenceNumber);
        	}
			}
		}

		
		public static Boolean FormatMessage(NORRIRA.DataModel.Message message,
			FormatData formatData,
			TextDecoderContext context) {
			Boolean retVal = false;
			Messages.HiSilicon.HiSiliconHoppingParameterInd realMessage = message as Messages.HiSilicon.HiSiliconHoppingParameterInd;
			if ( null != realMessage ) {
				FormatMessage(realMessage, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	} // End of class HiSiliconHoppingParameterInd.
} // End of namespace NORRIRA.Decoder.Text.HiSilicon.
