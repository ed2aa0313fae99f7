using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
	[MessageAttribute(MessageIdentity.UlDcch_SignallingConnReleaseInd)]
	[DisplayName("Signalling Connection Release Indication (UL-DCCH)")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Obfuscation(Feature = "renaming", Exclude = true)]
	public static class SignalingConnectionReleaseIndication
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.SignalingConnectionReleaseIndication message, FormatData formatData, TextDecoderContext context)
		{
			if(message.TryDecodeMessage())
			{
				MethodInfo mi = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", Assembly.GetExecutingAssembly());
				if(mi != null)
				{
					mi.Invoke(null, new object[]{message, formatData, context});
				}
				string text = String.Empty;
				text = string.Format("{0}", CN_DomainIdentityTable.Lookup(message.cn_DomainIdentity));
				formatData.AddField("cn-DomainIdentity", text);
				if(message.OptionallaterNonCriticalExtensions != null)
				{
					if(message.OptionallaterNonCriticalExtensions.OptionalsignallingConnectionReleaseIndication_r3_add_ext != null)
					{
						formatData.BeginIE("signallingConnectionReleaseIndication-r3-add-ext", IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalsignallingConnectionReleaseIndication_r3_add_ext));
						IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalsignallingConnectionReleaseIndication_r3_add_ext, formatData, context);
						formatData.EndIE();
					}
					if(message.OptionallaterNonCriticalExtensions.Optionalv860nonCriticalExtentions != null)
					{
						formatData.BeginIE("signallingConnectionReleaseIndication-v860ext", IeSignallingConnectionReleaseIndication_v860ext.GetValueText(message.OptionallaterNonCriticalExtensions.Optionalv860nonCriticalExtentions.signallingConnectionReleaseIndication_v860ext));
						IeSignallingConnectionReleaseIndication_v860ext.FormatIE(message.OptionallaterNonCriticalExtensions.Optionalv860nonCriticalExtentions.signallingConnectionReleaseIndication_v860ext, formatData, context);
						formatData.EndIE();
						if(message.OptionallaterNonCriticalExtensions.Optionalv860nonCriticalExtentions.OptionalnonCriticalExtensions != null)
						{
						}
					}
				}
			}
		}

		[Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			var returnValue = false;
			var decodedMessage = message as NORRIRA.Decoder.Messages.L3.SignalingConnectionReleaseIndication;
			if(decodedMessage != null)
			{
				FormatMessage(decodedMessage, formatData, context);
				returnValue = true;
			}
			return returnValue;
		}
	}
}
