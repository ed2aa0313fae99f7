/*
 * Renders a decoded UE capability information message as text. The public entry point type-checks
 * a generic message, and the private overload decodes it and has the uplink DCCH formatter, found
 * by name, write the enclosing header. It then writes each optional top-level IE that is present
 * and follows the chain of non-critical extensions as far as it goes. Every field here is
 * null-checked, so a decoded message with nothing set yields only the header. Extension elements
 * are closed before the next one opens, so they come out as siblings in version order.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[global::NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.UECapabilityInformation)]
	[global::System.ComponentModel.DisplayNameAttribute("UE Capability Information (UL-DCCH)")]
	[global::System.Reflection.ObfuscationAttribute(Exclude = true, Feature = "renaming")]
	public static class UECapabilityInformation
	{
		/// <summary>
		/// Output is empty when TryDecodeMessage returns false.
		/// </summary>
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.UECapabilityInformation message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				// The header formatter is resolved by full type name in this assembly and invoked
				// with a null target and the same arguments. A null result skips the header, but
				// the body below is still written.
				global::System.Reflection.MethodInfo _MethodInfo = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
				if (_MethodInfo != null)
				{
					_MethodInfo.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				// The transaction identifier is optional here and null-checked like the IEs that
				// follow. Each present field gets one BeginIE, FormatIE and EndIE sequence, so an
				// absent field leaves no trace in the output.
				if ((message.Optionalrrc_TransactionIdentifier != null))
				{
					formatData.BeginIE("rrc-TransactionIdentifier", global::NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.GetValueText(message.Optionalrrc_TransactionIdentifier));
					global::NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.FormatIE(message.Optionalrrc_TransactionIdentifier, formatData, context);
					formatData.EndIE();
				}
				if ((message.Optionalue_RadioAccessCapability != null))
				{
					formatData.BeginIE("ue-RadioAccessCapability", global::NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability.GetValueText(message.Optionalue_RadioAccessCapability));
					global::NORRIRA.Decoder.Text.L3.IeUE_RadioAccessCapability.FormatIE(message.Optionalue_RadioAccessCapability, formatData, context);
					formatData.EndIE();
				}
				// The RAT-specific capability is formatted by the inter-RAT capability list
				// formatter but labelled ue-RATSpecificCapability.
				if ((message.Optionalue_RATSpecificCapability != null))
				{
					formatData.BeginIE("ue-RATSpecificCapability", global::NORRIRA.Decoder.Text.L3.IeInterRAT_UE_RadioAccessCapabilityList.GetValueText(message.Optionalue_RATSpecificCapability));
					global::NORRIRA.Decoder.Text.L3.IeInterRAT_UE_RadioAccessCapabilityList.FormatIE(message.Optionalue_RATSpecificCapability, formatData, context);
					formatData.EndIE();
				}
				// The extension chain runs v370, v380, v3a0, a later container, then v4b0, v590,
				// v5c0 and v690. Each level is checked only when the one above it exists, so a
				// message whose chain ends at v380 writes exactly two extension elements.
				if ((message.Optionalv370NonCriticalExtensions != null))
				{
					formatData.BeginIE("ueCapabilityInformation-v370ext", global::NORRIRA.Decoder.Text.L3.IeUECapabilityInformation_v370ext.GetValueText(message.Optionalv370NonCriticalExtensions.ueCapabilityInformation_v370ext));
					global::NORRIRA.Decoder.Text.L3.IeUECapabilityInformation_v370ext.FormatIE(message.Optionalv370NonCriticalExtensions.ueCapabilityInformation_v370ext, formatData, context);
					formatData.EndIE();
					if ((message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions != null))
					{
						formatData.BeginIE("ueCapabilityInformation-v380ext", global::NORRIRA.Decoder.Text.L3.IeUECapabilityInformation_v380ext_IEs.GetValueText(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.ueCapabilityInformation_v380ext));
						global::NORRIRA.Decoder.Text.L3.IeUECapabilityInformation_v380ext_IEs.FormatIE(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.ueCapabilityInformation_v380ext, formatData, context);
						formatData.EndIE();
						if ((message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions != null))
						{
							formatData.BeginIE("ueCapabilityInformation-v3a0ext", global::NORRIRA.Decoder.Text.L3.IeUECapabilityInformation_v3a0ext_IEs.GetValueText(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.ueCapabilityInformation_v3a0ext));
							global::NORRIRA.Decoder.Text.L3.IeUECapabilityInformation_v3a0ext_IEs.FormatIE(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.ueCapabilityInformation_v3a0ext, formatData, context);
							formatData.EndIE();
							// The later container has no element of its own. Its r3-add-ext part
							// and its v4b0 chain are checked independently, so either can appear
							// without the other.
							if ((message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions != null))
							{
								if ((message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalueCapabilityInformation_r3_add_ext != null))
								{
									// The r3-add-ext content is written from its containing value
									// with no BeginIE or EndIE around it. Its fields therefore
									// land directly at the current level instead of inside a named
									// element, unlike every other IE in this method.
									global::NORRIRA.Decoder.Text.L3.IeUECapabilityInformation_r3_add_ext_IEs.FormatIE(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalueCapabilityInformation_r3_add_ext.containing, formatData, context);
								}
								if ((message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions != null))
								{
									formatData.BeginIE("ueCapabilityInformation-v4b0ext", global::NORRIRA.Decoder.Text.L3.IeUECapabilityInformation_v4b0ext.GetValueText(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.ueCapabilityInformation_v4b0ext));
									global::NORRIRA.Decoder.Text.L3.IeUECapabilityInformation_v4b0ext.FormatIE(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.ueCapabilityInformation_v4b0ext, formatData, context);
									formatData.EndIE();
									if ((message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions != null))
									{
										formatData.BeginIE("ueCapabilityInformation-v590ext", global::NORRIRA.Decoder.Text.L3.IeUECapabilityInformation_v590ext.GetValueText(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.ueCapabilityInformation_v590ext));
										global::NORRIRA.Decoder.Text.L3.IeUECapabilityInformation_v590ext.FormatIE(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.ueCapabilityInformation_v590ext, formatData, context);
										formatData.EndIE();
										if ((message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions != null))
										{
											formatData.BeginIE("ueCapabilityInformation-v5c0ext", global::NORRIRA.Decoder.Text.L3.IeUECapabilityInformation_v5c0ext.GetValueText(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.ueCapabilityInformation_v5c0ext));
											global::NORRIRA.Decoder.Text.L3.IeUECapabilityInformation_v5c0ext.FormatIE(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.ueCapabilityInformation_v5c0ext, formatData, context);
											formatData.EndIE();
											// v690 is the deepest level written. It is reached
											// only when every level from v370 through v5c0 is
											// present.
											if ((message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.Optionalv690NonCriticalExtensions != null))
											{
												formatData.BeginIE("ueCapabilityInformation-v690ext", global::NORRIRA.Decoder.Text.L3.IeUECapabilityInformation_v690ext_IEs.GetValueText(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.Optionalv690NonCriticalExtensions.ueCapabilityInformation_v690ext));
												global::NORRIRA.Decoder.Text.L3.IeUECapabilityInformation_v690ext_IEs.FormatIE(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.Optionalv690NonCriticalExtensions.ueCapabilityInformation_v690ext, formatData, context);
												formatData.EndIE();
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Returns false for a null message or any other message type, because the as cast then
		/// yields null. Returns true whenever the type matches, even if decoding fails and nothing
		/// is written.
		/// </summary>
		[global::System.Reflection.ObfuscationAttribute(Exclude = true, Feature = "renaming")]
		public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool result = false;
			global::NORRIRA.Decoder.Messages.L3.UECapabilityInformation _L3_UECapabilityInformation_ = message as global::NORRIRA.Decoder.Messages.L3.UECapabilityInformation;
			if (_L3_UECapabilityInformation_ != null)
			{
				FormatMessage(_L3_UECapabilityInformation_, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
