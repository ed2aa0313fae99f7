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
	[MessageAttribute(MessageIdentity.WcdmaRrcDcchDownlinkSignalingConnectionRelease)]
	[Obfuscation(Exclude=true, Feature="renaming")]
	[DisplayName("Signalling Connection Release (DL-DCCH)")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class SignalingConnectionRelease
	{
		#region Public Methods

		[Obfuscation(Exclude=true, Feature="renaming")]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
		bool converted = false;
	
			if(message is NORRIRA.Decoder.Messages.L3.SignalingConnectionRelease)
			{
 					FormatMessage((NORRIRA.Decoder.Messages.L3.SignalingConnectionRelease)message, formatData, context);
					converted = true;
			}			
			return converted;
		}

		#endregion		

		#region Private Methods

		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.SignalingConnectionRelease message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
			#region Call format method for base class
				MethodInfo	methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[] { message, formatData, context });
				}
			#endregion			
				string tmpString = string.Empty;
				if (message._choice_2 == 0)
				{
					tmpString = "r3";
				}
				else if (message._choice_2 == 1)
				{
					tmpString = "later-than-r3";
				}
				else
				{
					tmpString = "ERROR Unknown choice";
				}
				formatData.AddField("SignallingConnectionRelease", tmpString);

				#region Optionalr3

				if (message.Optionalr3 != null)
				{

				#region message.signallingConnectionRelease_r3

				formatData.BeginIE("signallingConnectionRelease-r3", IeSignallingConnectionRelease_r3_IEs.GetValueText(message.Optionalr3.signallingConnectionRelease_r3));
				IeSignallingConnectionRelease_r3_IEs.FormatIE(message.Optionalr3.signallingConnectionRelease_r3, formatData, context);
				formatData.EndIE();
				#endregion

				#region Optionalr3.OptionallaterNonCriticalExtensions

				if (message.Optionalr3.OptionallaterNonCriticalExtensions != null)
				{

				#region SignallingConnectionRelease_r3_add_ext

				if (message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalsignallingConnectionRelease_r3_add_ext != null)
				{
					formatData.BeginIE("signallingConnectionRelease-r3-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalsignallingConnectionRelease_r3_add_ext));
					IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalsignallingConnectionRelease_r3_add_ext, formatData, context);
					formatData.EndIE();
				}
				#endregion

				#region Optionalr3.OptionallaterNonCriticalExtensions.Optionalva40NonCriticalExtensions

				if (message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalva40NonCriticalExtensions != null)
				{

				#region SignallingConnectionRelease_va40ext ->

				formatData.BeginIE("signallingConnectionRelease-va40ext", IeSignallingConnectionRelease_va40ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalva40NonCriticalExtensions.signallingConnectionRelease_va40ext));
				IeSignallingConnectionRelease_va40ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalva40NonCriticalExtensions.signallingConnectionRelease_va40ext, formatData, context);
				formatData.EndIE();
									#endregion

				if(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalva40NonCriticalExtensions.OptionalnonCriticalExtensions != null)
				{

				}

				}
				#endregion

				}
				#endregion

				}
				#endregion

				#region Optionallater_than_r3

				#region Optional.rrc_TransactionIdentifier

				if (message.Optionallater_than_r3rrc_TransactionIdentifier != null)
				{
					formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3rrc_TransactionIdentifier));
					IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3rrc_TransactionIdentifier, formatData, context);
					formatData.EndIE();
				}
				#endregion

				#endregion

			}
		}


		#endregion
	}
}
