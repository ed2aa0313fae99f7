namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.Text;
	using System.ComponentModel;
	using System.Reflection;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
	using DataModel = NORRIRA.DataModel;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(IdentityRepository.MessageIdentity.DecodableMessage_L3L_LTE_SECURITY_MODE_COMMAND)]
	[DisplayName("Security Mode Command")]
	public static class LteSecurityModeCommand
	{
		private static void FormatMessage(Messages.L3Eps.LteSecurityModeCommand message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(IeNasSecurityAlgorithms.ExtensionMethodClassName, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.BeginIE("Selected NAS Security Algorithms", IeNasSecurityAlgorithms.GetValueText(message.SelectedNasSecurityAlgorithms));
				IeNasSecurityAlgorithms.FormatIE(message.SelectedNasSecurityAlgorithms, formatData, context);
				formatData.EndIE();

				{
					formatData.BeginIE(IeNasKeySetIdentifier.GetName(message.NasKeySetIdentifier), IeNasKeySetIdentifier.GetValueText(message.NasKeySetIdentifier));
					IeNasKeySetIdentifier.FormatIE(message.NasKeySetIdentifier, formatData, context);
					formatData.EndIE();
				}

				{
					formatData.BeginIE("Replayed UE Security Capabilities", IeUeSecurityCapability.GetValueText(message.ReplayedUeSecurityCapabilities));
					IeUeSecurityCapability.FormatIE(message.ReplayedUeSecurityCapabilities, formatData, context);
					formatData.EndIE();

					{
						if (message.OptionalImeisvRequest != null)
						{
							formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeImeisvRequest.GetName(message.OptionalImeisvRequest), NORRIRA.Decoder.Text.L3.IeImeisvRequest.GetValueText(message.OptionalImeisvRequest));
							NORRIRA.Decoder.Text.L3.IeImeisvRequest.FormatIE(message.OptionalImeisvRequest, formatData, context);
							formatData.EndIE();
						}
					}

					{
						if (message.OptionalReplayedNonceUe != null)
						{
							formatData.BeginIE("Optional Replayed Nonce UE", IeNonce.GetValueText(message.OptionalReplayedNonceUe));
							IeNonce.FormatIE(message.OptionalReplayedNonceUe, formatData, context);
							formatData.EndIE();
						}
					}

					{
						if (message.OptionalNonceMme != null)
						{
							formatData.BeginIE("Optional Nonce MME", IeNonce.GetValueText(message.OptionalNonceMme));
							IeNonce.FormatIE(message.OptionalNonceMme, formatData, context);
							formatData.EndIE();
						}
					}
				}
			}
		}

		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			Messages.L3Eps.LteSecurityModeCommand converted = message as Messages.L3Eps.LteSecurityModeCommand;
			if (null != converted)
			{
				FormatMessage(converted, formatData, context);

				result = true;
			}

			return result;
		}
	}
}
