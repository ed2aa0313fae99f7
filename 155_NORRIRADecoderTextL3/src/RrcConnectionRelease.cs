/*
 * Renders a decoded RRC connection release as text. The public entry point type-checks a generic
 * message, and the private overload decodes it and has the downlink DCCH formatter, found by name,
 * write the enclosing header. It then names the chosen top-level alternative and walks whichever
 * of the r3 or later-than-r3 branch objects is set. Each branch writes its core IEs and then
 * follows a chain of optional extension containers, stopping at the first one that is null. Every
 * element is opened with BeginIE, filled by the matching Ie formatter and closed with EndIE before
 * the next one opens, so extension IEs come out as siblings rather than nested inside one another.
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
	[global::NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.RrcConnectionRelease)]
	[global::System.ComponentModel.DisplayNameAttribute("RRC Connection Release (DL-DCCH)")]
	[global::System.Reflection.ObfuscationAttribute(Exclude = true, Feature = "renaming")]
	public static class RrcConnectionRelease
	{
		/// <summary>
		/// Nothing is written when TryDecodeMessage returns false.
		/// </summary>
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.RrcConnectionRelease message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				// The header formatter is resolved by full type name in this assembly and invoked
				// with a null target and the same arguments, so the header fields precede the
				// release's own content. A null lookup simply skips the header.
				global::System.Reflection.MethodInfo _MethodInfo = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", global::System.Reflection.Assembly.GetExecutingAssembly());
				if (_MethodInfo != null)
				{
					_MethodInfo.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				// The empty initial value is always replaced by one of the three branches below. A
				// _choice_2 of 0 yields "r3" and 1 yields "later-than-r3". Any other value, such
				// as 2, yields the error text, which is still written as the field value rather
				// than raising an exception.
				string value_3 = global::System.Convert.ToString(string.Empty);
				if ((message._choice_2 == 0))
				{
					value_3 = global::System.Convert.ToString("r3");
				}
				else
				{
					if ((message._choice_2 == 1))
					{
						value_3 = global::System.Convert.ToString("later-than-r3");
					}
					else
					{
						value_3 = global::System.Convert.ToString("ERROR Unknown choice");
					}
				}
				formatData.AddField("RRCConnectionRelease", value_3);
				// The branches below are selected by null checks on Optionalr3 and
				// Optionallater_than_r3, not by _choice_2. The field above therefore only reports
				// the index, while the elements written follow whichever branch object is set.
				// Both checks run, one after the other.
				if ((message.Optionalr3 != null))
				{
					// Inside this branch the r3 core IEs are written without a check; only the
					// extension containers beneath them are optional.
					formatData.BeginIE("rrcConnectionRelease-r3", global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_r3_IEs.GetValueText(message.Optionalr3.rrcConnectionRelease_r3));
					global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_r3_IEs.FormatIE(message.Optionalr3.rrcConnectionRelease_r3, formatData, context);
					formatData.EndIE();
					// The laterNonCriticalExtensions container contributes no element of its own.
					// Its r3-add-ext bit string and its v690 chain are checked independently, so
					// either can appear without the other.
					if ((message.Optionalr3.OptionallaterNonCriticalExtensions != null))
					{
						if ((message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalrrcConnectionRelease_r3_add_ext != null))
						{
							formatData.BeginIE("rrcConnectionRelease-r3-add-ext", global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalrrcConnectionRelease_r3_add_ext));
							global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.OptionalrrcConnectionRelease_r3_add_ext, formatData, context);
							formatData.EndIE();
						}
						// Each extension level is reached only through the one before it: v690,
						// then v770, then v860, then va40. For example, a message carrying v690
						// and v770 but no v860 yields exactly two extension elements here. va40 is
						// the deepest level this branch writes.
						if ((message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions != null))
						{
							formatData.BeginIE("rrcConnectionRelease-v690ext", global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_v690ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.rrcConnectionRelease_v690ext));
							global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_v690ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.rrcConnectionRelease_v690ext, formatData, context);
							formatData.EndIE();
							if ((message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions != null))
							{
								formatData.BeginIE("rrcConnectionRelease-v770ext", global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_v770ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.rrcConnectionRelease_v770ext));
								global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_v770ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.rrcConnectionRelease_v770ext, formatData, context);
								formatData.EndIE();
								if ((message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions != null))
								{
									formatData.BeginIE("rrcConnectionRelease-v860ext", global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_v860ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.rrcConnectionRelease_v860ext));
									global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_v860ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.rrcConnectionRelease_v860ext, formatData, context);
									formatData.EndIE();
									if ((message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions != null))
									{
										formatData.BeginIE("rrcConnectionRelease-va40ext", global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_va40ext_IEs.GetValueText(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions.rrcConnectionRelease_va40ext));
										global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_va40ext_IEs.FormatIE(message.Optionalr3.OptionallaterNonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalva40NonCriticalExtensions.rrcConnectionRelease_va40ext, formatData, context);
										formatData.EndIE();
									}
								}
							}
						}
					}
				}
				// In the later-than-r3 branch, the transaction identifier is written without a
				// null check and before the critical-extensions choice is named.
				if ((message.Optionallater_than_r3 != null))
				{
					formatData.BeginIE("rrc-TransactionIdentifier", global::NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3.rrc_TransactionIdentifier));
					global::NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3.rrc_TransactionIdentifier, formatData, context);
					formatData.EndIE();
					// This uses the same mapping as the top-level choice. A _choice_4 of 0 gives
					// "r4", 1 gives "criticalExtensions", and anything else gives the error text,
					// written under the field name criticalExtensions.
					string value_4 = global::System.Convert.ToString(string.Empty);
					if ((message.Optionallater_than_r3._choice_4 == 0))
					{
						value_4 = global::System.Convert.ToString("r4");
					}
					else
					{
						if ((message.Optionallater_than_r3._choice_4 == 1))
						{
							value_4 = global::System.Convert.ToString("criticalExtensions");
						}
						else
						{
							value_4 = global::System.Convert.ToString("ERROR Unknown choice");
						}
					}
					formatData.AddField("criticalExtensions", value_4);
					// Only the r4 alternative has formatted content in this method. No element is
					// written for the criticalExtensions alternative, so when Optionalr4 is null
					// the choice field is the last output of this branch.
					if ((message.Optionallater_than_r3.Optionalr4 != null))
					{
						formatData.BeginIE("rrcConnectionRelease-r4", global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_r4_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.rrcConnectionRelease_r4));
						global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_r4_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.rrcConnectionRelease_r4, formatData, context);
						formatData.EndIE();
						// The v4d0 container mirrors the r3 path's container: it has no element of
						// its own, and its r4-add-ext bit string and v690 chain are checked
						// separately. The properties with the _1 suffix are this path's
						// counterparts. They are written under the same element names as in the r3
						// path, so the output does not show which path an extension came from.
						if ((message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions != null))
						{
							if ((message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalrrcConnectionRelease_r4_add_ext != null))
							{
								formatData.BeginIE("rrcConnectionRelease-r4-add-ext", global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalrrcConnectionRelease_r4_add_ext));
								global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalrrcConnectionRelease_r4_add_ext, formatData, context);
								formatData.EndIE();
							}
							if ((message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1 != null))
							{
								formatData.BeginIE("rrcConnectionRelease-v690ext", global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_v690ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.rrcConnectionRelease_v690ext));
								global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_v690ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.rrcConnectionRelease_v690ext, formatData, context);
								formatData.EndIE();
								if ((message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1 != null))
								{
									formatData.BeginIE("rrcConnectionRelease-v770ext", global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_v770ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.rrcConnectionRelease_v770ext));
									global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_v770ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.rrcConnectionRelease_v770ext, formatData, context);
									formatData.EndIE();
									if ((message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.Optionalv860NonCriticalExtensions_1 != null))
									{
										formatData.BeginIE("rrcConnectionRelease-v860ext", global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_v860ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.Optionalv860NonCriticalExtensions_1.rrcConnectionRelease_v860ext));
										global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_v860ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.Optionalv860NonCriticalExtensions_1.rrcConnectionRelease_v860ext, formatData, context);
										formatData.EndIE();
										if ((message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.Optionalv860NonCriticalExtensions_1.Optionalva40NonCriticalExtensions_1 != null))
										{
											formatData.BeginIE("rrcConnectionRelease-va40ext", global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_va40ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.Optionalv860NonCriticalExtensions_1.Optionalva40NonCriticalExtensions_1.rrcConnectionRelease_va40ext));
											global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_va40ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.Optionalv860NonCriticalExtensions_1.Optionalva40NonCriticalExtensions_1.rrcConnectionRelease_va40ext, formatData, context);
											formatData.EndIE();
											// The r4 path goes one level further than the r3 path.
											// vb50 is reached only when v690, v770, v860 and va40
											// are all present, and it is the deepest element
											// written.
											if ((message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.Optionalv860NonCriticalExtensions_1.Optionalva40NonCriticalExtensions_1.Optionalvb50NonCriticalExtensions != null))
											{
												formatData.BeginIE("rrcConnectionRelease-vb50ext", global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_vb50ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.Optionalv860NonCriticalExtensions_1.Optionalva40NonCriticalExtensions_1.Optionalvb50NonCriticalExtensions.rrcConnectionRelease_vb50ext));
												global::NORRIRA.Decoder.Text.L3.IeRRCConnectionRelease_vb50ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv690NonCriticalExtensions_1.Optionalv770NonCriticalExtensions_1.Optionalv860NonCriticalExtensions_1.Optionalva40NonCriticalExtensions_1.Optionalvb50NonCriticalExtensions.rrcConnectionRelease_vb50ext, formatData, context);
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
		/// yields null. Returns true whenever the type matches, even when decoding fails and
		/// nothing is written.
		/// </summary>
		[global::System.Reflection.ObfuscationAttribute(Exclude = true, Feature = "renaming")]
		public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool result = false;
			global::NORRIRA.Decoder.Messages.L3.RrcConnectionRelease _L3_RrcConnectionRelease_ = message as global::NORRIRA.Decoder.Messages.L3.RrcConnectionRelease;
			if (_L3_RrcConnectionRelease_ != null)
			{
				FormatMessage(_L3_RrcConnectionRelease_, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
