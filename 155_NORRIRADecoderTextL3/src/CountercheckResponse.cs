/*
 * Renders a decoded counter check response as nested text. The public entry point type-checks a
 * generic message and passes it to the private overload. That overload decodes the message and
 * lets the uplink DCCH formatter, found by name, write the enclosing header. It then writes the
 * transaction identifier and whichever optional IEs are present.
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
	[global::NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.CountercheckResponse)]
	[global::System.ComponentModel.DisplayNameAttribute("Counter Check Response (UL-DCCH)")]
	[global::System.Reflection.ObfuscationAttribute(Exclude = true, Feature = "renaming")]
	public static class CountercheckResponse
	{
		/// <summary>
		/// Nothing is written when TryDecodeMessage returns false. Otherwise the output order is
		/// the header, then the transaction identifier, then the optional list, then the extension
		/// bit string.
		/// </summary>
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.CountercheckResponse message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				// The header formatter is looked up by its full type name in this same assembly
				// and invoked with a null target and the same three arguments. When the lookup
				// returns null, the header is skipped and only this message's own IEs are written.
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
				// Unlike the two fields after it, the transaction identifier has no null check, so
				// it is written whenever decoding succeeds. Each BeginIE is closed by EndIE before
				// the next element opens.
				formatData.BeginIE("rrc-TransactionIdentifier", global::NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));
				global::NORRIRA.Decoder.Text.L3.IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);
				formatData.EndIE();
				if ((message.Optionalrb_COUNT_C_InformationList != null))
				{
					formatData.BeginIE("rb-COUNT-C-InformationList", global::NORRIRA.Decoder.Text.L3.IeRB_COUNT_C_InformationList.GetValueText(message.Optionalrb_COUNT_C_InformationList));
					global::NORRIRA.Decoder.Text.L3.IeRB_COUNT_C_InformationList.FormatIE(message.Optionalrb_COUNT_C_InformationList, formatData, context);
					formatData.EndIE();
				}
				// The extensions container has no element of its own. Only its bit-string child
				// appears, and only when both levels are non-null.
				if ((message.OptionallaterNonCriticalExtensions != null))
				{
					if ((message.OptionallaterNonCriticalExtensions.OptionalcounterCheckResponse_r3_add_ext != null))
					{
						formatData.BeginIE("counterCheckResponse-r3-add-ext", global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.OptionallaterNonCriticalExtensions.OptionalcounterCheckResponse_r3_add_ext));
						global::NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.OptionallaterNonCriticalExtensions.OptionalcounterCheckResponse_r3_add_ext, formatData, context);
						formatData.EndIE();
					}
				}
			}
		}
		/// <summary>
		/// Returns false for a null message or any other message type, because the as cast then
		/// yields null. Returns true whenever the type matches, even if decoding then fails and
		/// nothing is written.
		/// </summary>
		[global::System.Reflection.ObfuscationAttribute(Exclude = true, Feature = "renaming")]
		public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool result = false;
			global::NORRIRA.Decoder.Messages.L3.CountercheckResponse _L3_CountercheckResponse_ = message as global::NORRIRA.Decoder.Messages.L3.CountercheckResponse;
			if (_L3_CountercheckResponse_ != null)
			{
				FormatMessage(_L3_CountercheckResponse_, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
