using System;using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using IeAsn1PerDynamicBitString = NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString;
namespace NORRIRA.Decoder.Text.L3
{
	[MessageAttribute(MessageIdentity.WcdmaRrcDcchTransportFormatCombinationControlFailure)]
	[Obfuscation(Exclude=true, Feature="renaming")]
	[DisplayName("Transport Format Combination Control Failure (UL-DCCH)")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TransportFormatCombinationControlFailure
	{
		#region Public Methods

		[Obfuscation(Exclude=true, Feature="renaming")]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
		bool converted = false;
	
			if(message is NORRIRA.Decoder.Messages.L3.TransportFormatCombinationControlFailure)
			{
 					FormatMessage((NORRIRA.Decoder.Messages.L3.TransportFormatCombinationControlFailure)message, formatData, context);
					converted = true;
			}			
			return converted;
		}

		#endregion		

		#region Private Methods

		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.TransportFormatCombinationControlFailure message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
			#region Call format method for base class
				MethodInfo	methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[] { message, formatData, context });
				}
			#endregion			
				#region rrc_TransactionIdentifier

				formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
				IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
				formatData.EndIE();
				#endregion

				#region failureCause

				formatData.BeginIE("failureCause", IeFailureCauseWithProtErr.GetValueText(message.failureCause));
				IeFailureCauseWithProtErr.FormatIE(message.failureCause, formatData, context);
				formatData.EndIE();
				#endregion

				#region OptionallaterNonCriticalExtensions

				if (message.OptionallaterNonCriticalExtensions != null)
				{

				#region TransportFormatCombinationControlFailure_r3_add_ext

				if (message.OptionallaterNonCriticalExtensions.OptionaltransportFormatCombinationControlFailure_r3_add_ext != null)
				{
					formatData.BeginIE("transportFormatCombinationControlFailure-r3-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionaltransportFormatCombinationControlFailure_r3_add_ext));
					IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionaltransportFormatCombinationControlFailure_r3_add_ext, formatData, context);
					formatData.EndIE();
				}
				#endregion

				if(message.OptionallaterNonCriticalExtensions.OptionalnonCriticalExtensions != null)
				{

				}

				}
				#endregion

			}
		}


		#endregion
	}
}
