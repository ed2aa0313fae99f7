using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[Obfuscation(Feature = "renaming" ,Exclude = true)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("RRC Connection Setup Complete (UL-DCCH)")]
	[Framework.Text.Message(IdentityRepository.MessageIdentity.WelRrcConnectionSetupComplete)]
	public static class RrcConnectionSetupComplete
	{
		private static void FormatMessage(Messages.L3.RrcConnectionSetupComplete message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", Assembly.GetExecutingAssembly());

				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}

				// Format member "rrc-TransactionIdentifier" of type "RRC_TransactionIdentifier". 

				formatData.BeginIE("rrc-TransactionIdentifier" ,IeRRC_TransactionIdentifier.GetValueText(message.rrc_TransactionIdentifier));

				IeRRC_TransactionIdentifier.FormatIE(message.rrc_TransactionIdentifier, formatData, context);

				formatData.EndIE();


				// Format member "startList" of type "STARTList". 

				formatData.BeginIE("startList" ,IeSTARTList.GetValueText(message.startList));

				IeSTARTList.FormatIE(message.startList, formatData, context);

				formatData.EndIE();


				if (message.Optionalue_RadioAccessCapability != null)
				{

					// Format member "ue-RadioAccessCapability" of type "UE_RadioAccessCapability" defined in "EncodedTypes.asn". 

					formatData.BeginIE("ue-RadioAccessCapability" ,IeUE_RadioAccessCapability.GetValueText(message.Optionalue_RadioAccessCapability));

					IeUE_RadioAccessCapability.FormatIE(message.Optionalue_RadioAccessCapability, formatData, context);

					formatData.EndIE();



				}

				if (message.Optionalue_RATSpecificCapability != null)
				{

					// Format member "ue-RATSpecificCapability" of type "InterRAT_UE_RadioAccessCapabilityList" defined in "RRC-InformationElements.asn". 

					formatData.BeginIE("ue-RATSpecificCapability" ,IeInterRAT_UE_RadioAccessCapabilityList.GetValueText(message.Optionalue_RATSpecificCapability));

					IeInterRAT_UE_RadioAccessCapabilityList.FormatIE(message.Optionalue_RATSpecificCapability, formatData, context);

					formatData.EndIE();



				}
				if (message.Optionalv370NonCriticalExtensions != null)
				{

					// Format member "rrcConnectionSetupComplete-v370ext" of type "RrcConnectionSetupComplete_v370ext". 

					formatData.BeginIE("rrcConnectionSetupComplete-v370ext" ,IeRRCConnectionSetupComplete_v370ext.GetValueText(message.Optionalv370NonCriticalExtensions.rrcConnectionSetupComplete_v370ext));

					IeRRCConnectionSetupComplete_v370ext.FormatIE(message.Optionalv370NonCriticalExtensions.rrcConnectionSetupComplete_v370ext, formatData, context);

					formatData.EndIE();


					if (message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions != null)
					{

						// Format member "rrcConnectionSetupComplete-v380ext" of type "RrcConnectionSetupComplete_v380ext". 

						formatData.BeginIE("rrcConnectionSetupComplete-v380ext" ,IeRRCConnectionSetupComplete_v380ext_IEs.GetValueText(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.rrcConnectionSetupComplete_v380ext));

						IeRRCConnectionSetupComplete_v380ext_IEs.FormatIE(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.rrcConnectionSetupComplete_v380ext, formatData, context);

						formatData.EndIE();


						if (message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions != null)
						{

							// Format member "rrcConnectionSetupComplete-v3a0ext" of type "RrcConnectionSetupComplete_v3a0ext". 

							formatData.BeginIE("rrcConnectionSetupComplete-v3a0ext" ,IeRRCConnectionSetupComplete_v3a0ext_IEs.GetValueText(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.rrcConnectionSetupComplete_v3a0ext));

							IeRRCConnectionSetupComplete_v3a0ext_IEs.FormatIE(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.rrcConnectionSetupComplete_v3a0ext, formatData, context);

							formatData.EndIE();


							if (message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions != null)
							{
								if (message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalrrcConnectionSetupComplete_r3_add_ext != null)
								{
									IeRRCConnectionSetupComplete_r3_add_ext_IEs.FormatIE(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalrrcConnectionSetupComplete_r3_add_ext.containing, formatData, context);
								}

								if (message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions != null)
								{

									// Format member "rrcConnectionSetupComplete-v3g0ext" of type "RrcConnectionSetupComplete_v3g0ext". 

									formatData.BeginIE("rrcConnectionSetupComplete-v3g0ext" ,IeRRCConnectionSetupComplete_v3g0ext_IEs.GetValueText(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.rrcConnectionSetupComplete_v3g0ext));

									IeRRCConnectionSetupComplete_v3g0ext_IEs.FormatIE(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.rrcConnectionSetupComplete_v3g0ext, formatData, context);

									formatData.EndIE();


									if (message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions != null)
									{

										// Format member "rrcConnectionSetupComplete-v4b0ext" of type "RrcConnectionSetupComplete_v4b0ext". 

										formatData.BeginIE("rrcConnectionSetupComplete-v4b0ext" ,IeRRCConnectionSetupComplete_v4b0ext_IEs.GetValueText(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.rrcConnectionSetupComplete_v4b0ext));

										IeRRCConnectionSetupComplete_v4b0ext_IEs.FormatIE(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.rrcConnectionSetupComplete_v4b0ext, formatData, context);

										formatData.EndIE();


										if (message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions != null)
										{

											// Format member "rrcConnectionSetupComplete-v590ext" of type "RrcConnectionSetupComplete_v590ext". 

											formatData.BeginIE("rrcConnectionSetupComplete-v590ext" ,IeRRCConnectionSetupComplete_v590ext_IEs.GetValueText(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.rrcConnectionSetupComplete_v590ext));

											IeRRCConnectionSetupComplete_v590ext_IEs.FormatIE(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.rrcConnectionSetupComplete_v590ext, formatData, context);

											formatData.EndIE();


											if (message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions != null)
											{

												// Format member "rrcConnectionSetupComplete-v5c0ext" of type "RrcConnectionSetupComplete_v5c0ext". 

												formatData.BeginIE("rrcConnectionSetupComplete-v5c0ext" ,IeRRCConnectionSetupComplete_v5c0ext_IEs.GetValueText(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.rrcConnectionSetupComplete_v5c0ext));

												IeRRCConnectionSetupComplete_v5c0ext_IEs.FormatIE(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.rrcConnectionSetupComplete_v5c0ext, formatData, context);

												formatData.EndIE();


												if (message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.Optionalv690NonCriticalExtensions != null)
												{

													// Format member "rrcConnectionSetupComplete-v690ext" of type "RrcConnectionSetupComplete_v690ext". 

													formatData.BeginIE("rrcConnectionSetupComplete-v690ext" ,IeRRCConnectionSetupComplete_v690ext_IEs.GetValueText(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.Optionalv690NonCriticalExtensions.rrcConnectionSetupComplete_v690ext));

													IeRRCConnectionSetupComplete_v690ext_IEs.FormatIE(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.Optionalv690NonCriticalExtensions.rrcConnectionSetupComplete_v690ext, formatData, context);

													formatData.EndIE();


													if (message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions != null)
													{

														// Format member "rrcConectionSetupComplete-v770ext" of type "RrcConnectionSetupComplete_v770ext". 

														formatData.BeginIE("rrcConectionSetupComplete-v770ext" ,IeRRCConnectionSetupComplete_v770ext_IEs.GetValueText(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.rrcConectionSetupComplete_v770ext));

														IeRRCConnectionSetupComplete_v770ext_IEs.FormatIE(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.rrcConectionSetupComplete_v770ext, formatData, context);

														formatData.EndIE();


														if (message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalva40NonCriticalExtensions != null)
														{

															// Format member "rrcConectionSetupComplete-va40ext" of type "RrcConnectionSetupComplete_va40ext". 

															formatData.BeginIE("rrcConectionSetupComplete-va40ext" ,IeRRCConnectionSetupComplete_va40ext_IEs.GetValueText(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalva40NonCriticalExtensions.rrcConectionSetupComplete_va40ext));

															IeRRCConnectionSetupComplete_va40ext_IEs.FormatIE(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalva40NonCriticalExtensions.rrcConectionSetupComplete_va40ext, formatData, context);

															formatData.EndIE();


															if (message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalvb50NonCriticalExtensions != null)
															{

																// Format member "rrcConnectionSetupComplete-vb50ext" of type "RrcConnectionSetupComplete_vb50ext". 

																formatData.BeginIE("rrcConnectionSetupComplete-vb50ext" ,IeRRCConnectionSetupComplete_vb50ext_IEs.GetValueText(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalvb50NonCriticalExtensions.rrcConnectionSetupComplete_vb50ext));

																IeRRCConnectionSetupComplete_vb50ext_IEs.FormatIE(message.Optionalv370NonCriticalExtensions.Optionalv380NonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv3g0NonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5c0NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalva40NonCriticalExtensions.Optionalvb50NonCriticalExtensions.rrcConnectionSetupComplete_vb50ext, formatData, context);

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

					}

				}
			}
		}

		[Obfuscation(Feature = "renaming" ,Exclude = true)]
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool found = false;
			Messages.L3.RrcConnectionSetupComplete item = message as Messages.L3.RrcConnectionSetupComplete;

			if (item != null)
			{
				FormatMessage(item, formatData, context);
				found = true;
			}

			return found;
		}

	}

}
